/*
 * Reads and writes rows of an EMServerMail table through an injected IDataContext, with each
 * statement built against a schema name the caller passes in. Reads come back either as raw
 * DataTables or as EMServerMail objects. The objects are filled column by column with DBNull
 * values skipped, or through MapperExtensionClass when the caller chooses the column list. Writes
 * send the object's properties as name/value parameter pairs to ExecuteNonQuery, and the bulk
 * insert, update and delete methods loop over the single-item versions. No state is kept between
 * calls other than the data context given at construction, and every caught exception is rethrown
 * unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
    public class MEMservermail:IEMservermail
    {
        /// <summary>
        /// Used by every method for all queries and commands; it is assigned only in the
        /// constructor, so each instance talks to the one context it was built with.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the context without checking it; a null context is only noticed when a method
        /// first calls it, as a NullReferenceException.
        /// </summary>
        public MEMservermail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region IEMservermail Members

        /// <summary>
        /// Returns the whole table unfiltered and unmapped, with the schema name placed straight in
        /// front of the bracketed table name, so a schema of "dbo" yields SELECT * FROM
        /// dbo.[EMServerMail].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM "+ schema + ".[EMServerMail]");
            }
            catch { throw; }
        }

        /// <summary>
        /// Same query as the unfiltered overload, with condition appended after a space and
        /// parameters handed through to GetData. The table gets no alias here, so a condition must
        /// name columns directly rather than through A., unlike the object-returning overloads.
        /// </summary>
        public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                // Nothing is placed between the table name and condition, so the condition has to
                // begin with its own clause keyword, as in "WHERE ServerId=@ServerId"; an empty
                // condition returns every row.
                return _dataContext.GetData("SELECT * FROM "+ schema + ".[EMServerMail] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// Loads every row and copies each into a new EMServerMail. The same column-by-column
        /// mapping is repeated in the filtered GetListObject and both GetObject overloads, so a new
        /// column has to be added in all four places as well as in the insert and update
        /// statements.
        /// </summary>
        public List<EMServerMail> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM "+ schema + ".[EMServerMail]");
                List<EMServerMail> listTemp = new List<EMServerMail>();

                // An empty result gives an empty list, not null.
                foreach (DataRow dr in dt.Rows)
                {
                    // A fresh object per row, so a property whose column holds DBNull keeps
                    // whatever default the EMServerMail type gives it.
                    EMServerMail _EMServerMail = new EMServerMail();
                    // Each column is read by name, so the result set must contain every one of
                    // these columns; a missing column makes the DataRow indexer throw and the
                    // whole call fails.
                    if (dr["ServerId"] != null && dr["ServerId"] != DBNull.Value)
                    {
                        // A direct cast rather than Convert, so the column must already come back
                        // as a Guid; any other type throws InvalidCastException.
                        _EMServerMail.ServerId = (Guid)dr["ServerId"];
                    }
                    if (dr["ServerMailName"] != null && dr["ServerMailName"] != DBNull.Value)
                    {
                        // Convert.ToString turns a non-string value into its text form, so a
                        // numeric column stored here would still map without error.
                        _EMServerMail.ServerMailName = Convert.ToString(dr["ServerMailName"]);
                    }
                    if (dr["SmtpUrl"] != null && dr["SmtpUrl"] != DBNull.Value)
                    {
                        _EMServerMail.SmtpUrl = Convert.ToString(dr["SmtpUrl"]);
                    }
                    if (dr["SmtpPort"] != null && dr["SmtpPort"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts numeric types and numeric strings; a value
                        // outside the Int32 range throws OverflowException, and non-numeric text
                        // throws FormatException.
                        _EMServerMail.SmtpPort = Convert.ToInt32(dr["SmtpPort"]);
                    }
                    if (dr["SmtpSSL"] != null && dr["SmtpSSL"] != DBNull.Value)
                    {
                        // Convert.ToBoolean gives true for any nonzero number, such as a bit
                        // column holding 1, and accepts the strings "True" and "False" in any
                        // case.
                        _EMServerMail.SmtpSSL = Convert.ToBoolean(dr["SmtpSSL"]);
                    }
                    if (dr["PopUrl"] != null && dr["PopUrl"] != DBNull.Value)
                    {
                        _EMServerMail.PopUrl = Convert.ToString(dr["PopUrl"]);
                    }
                    if (dr["PopPort"] != null && dr["PopPort"] != DBNull.Value)
                    {
                        _EMServerMail.PopPort = Convert.ToInt32(dr["PopPort"]);
                    }
                    if (dr["PopSSL"] != null && dr["PopSSL"] != DBNull.Value)
                    {
                        _EMServerMail.PopSSL = Convert.ToBoolean(dr["PopSSL"]);
                    }
                    if (dr["ImapUrl"] != null && dr["ImapUrl"] != DBNull.Value)
                    {
                        _EMServerMail.ImapUrl = Convert.ToString(dr["ImapUrl"]);
                    }
                    if (dr["ImapPort"] != null && dr["ImapPort"] != DBNull.Value)
                    {
                        _EMServerMail.ImapPort = Convert.ToInt32(dr["ImapPort"]);
                    }
                    if (dr["ImapSSL"] != null && dr["ImapSSL"] != DBNull.Value)
                    {
                        _EMServerMail.ImapSSL = Convert.ToBoolean(dr["ImapSSL"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _EMServerMail.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes DateTime values through unchanged; a string
                        // value is parsed using the current culture.
                        _EMServerMail.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _EMServerMail.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _EMServerMail.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _EMServerMail.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["IPServer"] != null && dr["IPServer"] != DBNull.Value)
                    {
                        _EMServerMail.IPServer = Convert.ToString(dr["IPServer"]);
                    }
                    if (dr["SentFolder"] != null && dr["SentFolder"] != DBNull.Value)
                    {
                        _EMServerMail.SentFolder = Convert.ToString(dr["SentFolder"]);
                    }
                    if (dr["InboxFolder"] != null && dr["InboxFolder"] != DBNull.Value)
                    {
                        _EMServerMail.InboxFolder = Convert.ToString(dr["InboxFolder"]);
                    }

                    // Rows are added in the order GetData returned them; the query has no ORDER
                    // BY, so that order is whatever the database supplies.
                    listTemp.Add(_EMServerMail);
                }

                return listTemp;
            }
            catch { throw; }
        }

        /// <summary>
        /// Filtered version of the list mapping. The table is aliased A, so the condition may refer
        /// to A.ServerId and similar, and it can also carry joins or ordering ahead of or in place
        /// of a WHERE clause.
        /// </summary>
        public List<EMServerMail> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // Selecting A.* keeps the result limited to this table's columns even when the
                // condition joins other tables, which the name-based mapping below depends on.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM "+ schema + ".[EMServerMail] A " + condition, parameters);
                List<EMServerMail> listTemp = new List<EMServerMail>();

                foreach (DataRow dr in dt.Rows)
                {
                    EMServerMail _EMServerMail = new EMServerMail();
                    if (dr["ServerId"] != null && dr["ServerId"] != DBNull.Value)
                    {
                        _EMServerMail.ServerId = (Guid)dr["ServerId"];
                    }
                    if (dr["ServerMailName"] != null && dr["ServerMailName"] != DBNull.Value)
                    {
                        _EMServerMail.ServerMailName = Convert.ToString(dr["ServerMailName"]);
                    }
                    if (dr["SmtpUrl"] != null && dr["SmtpUrl"] != DBNull.Value)
                    {
                        _EMServerMail.SmtpUrl = Convert.ToString(dr["SmtpUrl"]);
                    }
                    if (dr["SmtpPort"] != null && dr["SmtpPort"] != DBNull.Value)
                    {
                        _EMServerMail.SmtpPort = Convert.ToInt32(dr["SmtpPort"]);
                    }
                    if (dr["SmtpSSL"] != null && dr["SmtpSSL"] != DBNull.Value)
                    {
                        _EMServerMail.SmtpSSL = Convert.ToBoolean(dr["SmtpSSL"]);
                    }
                    if (dr["PopUrl"] != null && dr["PopUrl"] != DBNull.Value)
                    {
                        _EMServerMail.PopUrl = Convert.ToString(dr["PopUrl"]);
                    }
                    if (dr["PopPort"] != null && dr["PopPort"] != DBNull.Value)
                    {
                        _EMServerMail.PopPort = Convert.ToInt32(dr["PopPort"]);
                    }
                    if (dr["PopSSL"] != null && dr["PopSSL"] != DBNull.Value)
                    {
                        _EMServerMail.PopSSL = Convert.ToBoolean(dr["PopSSL"]);
                    }
                    if (dr["ImapUrl"] != null && dr["ImapUrl"] != DBNull.Value)
                    {
                        _EMServerMail.ImapUrl = Convert.ToString(dr["ImapUrl"]);
                    }
                    if (dr["ImapPort"] != null && dr["ImapPort"] != DBNull.Value)
                    {
                        _EMServerMail.ImapPort = Convert.ToInt32(dr["ImapPort"]);
                    }
                    if (dr["ImapSSL"] != null && dr["ImapSSL"] != DBNull.Value)
                    {
                        _EMServerMail.ImapSSL = Convert.ToBoolean(dr["ImapSSL"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _EMServerMail.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _EMServerMail.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _EMServerMail.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _EMServerMail.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _EMServerMail.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["IPServer"] != null && dr["IPServer"] != DBNull.Value)
                    {
                        _EMServerMail.IPServer = Convert.ToString(dr["IPServer"]);
                    }
                    if (dr["SentFolder"] != null && dr["SentFolder"] != DBNull.Value)
                    {
                        _EMServerMail.SentFolder = Convert.ToString(dr["SentFolder"]);
                    }
                    if (dr["InboxFolder"] != null && dr["InboxFolder"] != DBNull.Value)
                    {
                        _EMServerMail.InboxFolder = Convert.ToString(dr["InboxFolder"]);
                    }


                    listTemp.Add(_EMServerMail);
                }

                return listTemp;
            }
            catch { throw; }
        }

        /// <summary>
        /// Lets the caller choose the columns and page the result, mapping rows through
        /// MapperExtensionClass instead of the hand-written mapping. The columns text goes in
        /// verbatim, for example "A.ServerId, A.ServerMailName", and can use the A alias like the
        /// condition.
        /// </summary>
        public List<EMServerMail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or below loads all matching rows, whatever skip is; for take =
                // 0 and skip = 5 this branch runs and no rows are skipped.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM "+ schema + ".[EMServerMail] A " + condition, parameters);
                }
                else
                {
                    // With take = 10 and skip = 20, GetDataRows receives 20 and then 10, because
                    // it takes skip before take while this method lists take first; keep that
                    // order when editing either call.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM "+ schema + ".[EMServerMail] A " + condition, skip, take, parameters);
                }
                // Unlike the other list methods, rows go through MapperExtensionClass.ToList, so
                // how a partial column list or a DBNull value is handled depends on that helper
                // rather than on the checks used elsewhere in this class.
                List<EMServerMail> listTemp = MapperExtensionClass.ToList<EMServerMail>(dt);
                return listTemp;
            }
            catch { throw; }
        }

        /// <summary>
        /// Looks up a single record by key, with the id passed as a parameter rather than written
        /// into the SQL text; returns null when no row matches.
        /// </summary>
        public EMServerMail GetObject(string schema,Guid ServerId)
        {
            try
            {
                // The parameter array holds names and values alternately, here "@ServerId"
                // followed by its Guid, the same pairing that every other call in this class uses.
                DataTable dt = _dataContext.GetData("SELECT * FROM "+ schema + ".[EMServerMail] where ServerId=@ServerId", new object[] { "@ServerId", ServerId });
                // Checking the count first lets the empty case return null instead of an empty,
                // default-filled object.
                if (dt.Rows.Count > 0)
                {
                    EMServerMail _EMServerMail = new EMServerMail();
                    // The loop ends at the break after the first row, so only row 0 is read; if
                    // several rows share a ServerId, the rest are ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["ServerId"] != null && dr["ServerId"] != DBNull.Value)
                        {
                            _EMServerMail.ServerId = (Guid)dr["ServerId"];
                        }
                        if (dr["ServerMailName"] != null && dr["ServerMailName"] != DBNull.Value)
                        {
                            _EMServerMail.ServerMailName = Convert.ToString(dr["ServerMailName"]);
                        }
                        if (dr["SmtpUrl"] != null && dr["SmtpUrl"] != DBNull.Value)
                        {
                            _EMServerMail.SmtpUrl = Convert.ToString(dr["SmtpUrl"]);
                        }
                        if (dr["SmtpPort"] != null && dr["SmtpPort"] != DBNull.Value)
                        {
                            _EMServerMail.SmtpPort = Convert.ToInt32(dr["SmtpPort"]);
                        }
                        if (dr["SmtpSSL"] != null && dr["SmtpSSL"] != DBNull.Value)
                        {
                            _EMServerMail.SmtpSSL = Convert.ToBoolean(dr["SmtpSSL"]);
                        }
                        if (dr["PopUrl"] != null && dr["PopUrl"] != DBNull.Value)
                        {
                            _EMServerMail.PopUrl = Convert.ToString(dr["PopUrl"]);
                        }
                        if (dr["PopPort"] != null && dr["PopPort"] != DBNull.Value)
                        {
                            _EMServerMail.PopPort = Convert.ToInt32(dr["PopPort"]);
                        }
                        if (dr["PopSSL"] != null && dr["PopSSL"] != DBNull.Value)
                        {
                            _EMServerMail.PopSSL = Convert.ToBoolean(dr["PopSSL"]);
                        }
                        if (dr["ImapUrl"] != null && dr["ImapUrl"] != DBNull.Value)
                        {
                            _EMServerMail.ImapUrl = Convert.ToString(dr["ImapUrl"]);
                        }
                        if (dr["ImapPort"] != null && dr["ImapPort"] != DBNull.Value)
                        {
                            _EMServerMail.ImapPort = Convert.ToInt32(dr["ImapPort"]);
                        }
                        if (dr["ImapSSL"] != null && dr["ImapSSL"] != DBNull.Value)
                        {
                            _EMServerMail.ImapSSL = Convert.ToBoolean(dr["ImapSSL"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _EMServerMail.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _EMServerMail.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            _EMServerMail.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            _EMServerMail.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _EMServerMail.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["IPServer"] != null && dr["IPServer"] != DBNull.Value)
                        {
                            _EMServerMail.IPServer = Convert.ToString(dr["IPServer"]);
                        }
                        if (dr["SentFolder"] != null && dr["SentFolder"] != DBNull.Value)
                        {
                            _EMServerMail.SentFolder = Convert.ToString(dr["SentFolder"]);
                        }
                        if (dr["InboxFolder"] != null && dr["InboxFolder"] != DBNull.Value)
                        {
                            _EMServerMail.InboxFolder = Convert.ToString(dr["InboxFolder"]);
                        }

                        // Stops after one row. Without it, later rows would overwrite the same
                        // object field by field and skip their DBNull columns. The result could
                        // then mix values from different rows.
                        break;
                    }
                    return _EMServerMail;
                }
                // Reached only when the query found no rows, so callers must check the result for
                // null.
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns the first row matching a free-form condition against alias A, or null when none
        /// match; unless the condition supplies an ORDER BY, which row comes first is up to the
        /// database.
        /// </summary>
        public EMServerMail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM "+ schema + ".[EMServerMail] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    EMServerMail _EMServerMail = new EMServerMail();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["ServerId"] != null && dr["ServerId"] != DBNull.Value)
                        {
                            _EMServerMail.ServerId = (Guid)dr["ServerId"];
                        }
                        if (dr["ServerMailName"] != null && dr["ServerMailName"] != DBNull.Value)
                        {
                            _EMServerMail.ServerMailName = Convert.ToString(dr["ServerMailName"]);
                        }
                        if (dr["SmtpUrl"] != null && dr["SmtpUrl"] != DBNull.Value)
                        {
                            _EMServerMail.SmtpUrl = Convert.ToString(dr["SmtpUrl"]);
                        }
                        if (dr["SmtpPort"] != null && dr["SmtpPort"] != DBNull.Value)
                        {
                            _EMServerMail.SmtpPort = Convert.ToInt32(dr["SmtpPort"]);
                        }
                        if (dr["SmtpSSL"] != null && dr["SmtpSSL"] != DBNull.Value)
                        {
                            _EMServerMail.SmtpSSL = Convert.ToBoolean(dr["SmtpSSL"]);
                        }
                        if (dr["PopUrl"] != null && dr["PopUrl"] != DBNull.Value)
                        {
                            _EMServerMail.PopUrl = Convert.ToString(dr["PopUrl"]);
                        }
                        if (dr["PopPort"] != null && dr["PopPort"] != DBNull.Value)
                        {
                            _EMServerMail.PopPort = Convert.ToInt32(dr["PopPort"]);
                        }
                        if (dr["PopSSL"] != null && dr["PopSSL"] != DBNull.Value)
                        {
                            _EMServerMail.PopSSL = Convert.ToBoolean(dr["PopSSL"]);
                        }
                        if (dr["ImapUrl"] != null && dr["ImapUrl"] != DBNull.Value)
                        {
                            _EMServerMail.ImapUrl = Convert.ToString(dr["ImapUrl"]);
                        }
                        if (dr["ImapPort"] != null && dr["ImapPort"] != DBNull.Value)
                        {
                            _EMServerMail.ImapPort = Convert.ToInt32(dr["ImapPort"]);
                        }
                        if (dr["ImapSSL"] != null && dr["ImapSSL"] != DBNull.Value)
                        {
                            _EMServerMail.ImapSSL = Convert.ToBoolean(dr["ImapSSL"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _EMServerMail.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _EMServerMail.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            _EMServerMail.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            _EMServerMail.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _EMServerMail.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["IPServer"] != null && dr["IPServer"] != DBNull.Value)
                        {
                            _EMServerMail.IPServer = Convert.ToString(dr["IPServer"]);
                        }
                        if (dr["SentFolder"] != null && dr["SentFolder"] != DBNull.Value)
                        {
                            _EMServerMail.SentFolder = Convert.ToString(dr["SentFolder"]);
                        }
                        if (dr["InboxFolder"] != null && dr["InboxFolder"] != DBNull.Value)
                        {
                            _EMServerMail.InboxFolder = Convert.ToString(dr["InboxFolder"]);
                        }

                        // Same single-row rule as the key lookup: only the first row is mapped and
                        // returned.
                        break;
                    }
                    return _EMServerMail;
                }
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Single-object counterpart of GetListObjectLimit: the caller picks the columns and
        /// MapperExtensionClass builds the object. The empty-result check means ToObject is only
        /// called when there is at least one row; otherwise null is returned.
        /// </summary>
        public EMServerMail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT "+ columns + " FROM "+ schema + ".[EMServerMail] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // Which row ToObject reads when several match is decided by that helper, so a
                    // condition that yields exactly one row avoids depending on it.
                    EMServerMail _EMServerMail = MapperExtensionClass.ToObject<EMServerMail>(dt);
                    return _EMServerMail;
                }
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Writes one new row with all nineteen columns taken from the object. The key is not
        /// generated here: whatever ServerId the object holds is the one inserted.
        /// </summary>
        public bool InsertOnSubmit(string schema,EMServerMail _EMServerMail)
        {
            try
            {
                // The column list, the value placeholders and the parameter pairs below are
                // matched up by name, so a column added to one needs adding to the other two. Both
                // dates are handed to the context's ConvertDateString rather than passed as
                // DateTime values.
                _dataContext.ExecuteNonQuery("INSERT INTO "+ schema + ".[EMServerMail](" +
                            "ServerId, ServerMailName, SmtpUrl, SmtpPort, SmtpSSL, PopUrl, PopPort, PopSSL," +
                            "ImapUrl, ImapPort, ImapSSL, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, IPServer, SentFolder, InboxFolder) VALUES(" +
                            "@ServerId, @ServerMailName, @SmtpUrl, @SmtpPort, @SmtpSSL, @PopUrl, @PopPort, @PopSSL," +
                            "@ImapUrl, @ImapPort, @ImapSSL, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @IPServer, @SentFolder, @InboxFolder)",
                new object[] {"@ServerId", _EMServerMail.ServerId,
                            "@ServerMailName", _EMServerMail.ServerMailName,
                            "@SmtpUrl", _EMServerMail.SmtpUrl,
                            "@SmtpPort", _EMServerMail.SmtpPort,
                            "@SmtpSSL", _EMServerMail.SmtpSSL,
                            "@PopUrl", _EMServerMail.PopUrl,
                            "@PopPort", _EMServerMail.PopPort,
                            "@PopSSL", _EMServerMail.PopSSL,
                            "@ImapUrl", _EMServerMail.ImapUrl,
                            "@ImapPort", _EMServerMail.ImapPort,
                            "@ImapSSL", _EMServerMail.ImapSSL,
                            "@CreateUser", _EMServerMail.CreateUser,
                            "@CreateDate", _dataContext.ConvertDateString(Convert.ToDateTime(_EMServerMail.CreateDate)),
                            "@ModifyUser", _EMServerMail.ModifyUser,
                            "@ModifyDate", _dataContext.ConvertDateString(_EMServerMail.ModifyDate),
                            "@Inactive", _EMServerMail.Inactive,
                            "@IPServer", _EMServerMail.IPServer,
                            "@SentFolder", _EMServerMail.SentFolder,
                            "@InboxFolder", _EMServerMail.InboxFolder
                            });
                // True is returned whenever ExecuteNonQuery completes without throwing; its result
                // is not checked, and a failure reaches the caller as the rethrown exception
                // rather than as false.
                return true;
            }
            catch { throw; }
        }
        /// <summary>
        /// Inserts one item per statement, in list order. If an insert throws, the items before it
        /// stay written and the rest are not attempted. An empty list does nothing, and a null list
        /// throws from the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema,List<EMServerMail> _EMServerMails)
        {
            foreach (EMServerMail item in _EMServerMails)
            {
                InsertOnSubmit(schema, item);
            }
        }
        /// <summary>
        /// Updates the row whose ServerId matches the object and overwrites every other column with
        /// the object's values, CreateUser and CreateDate included. An object filled from only some
        /// columns, such as one from GetObjectLimit, would write its unfilled defaults back.
        /// Returns the count ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, EMServerMail _EMServerMail)
        {
            try
            {
                // ServerId appears only in the WHERE clause, so this overload never changes the
                // key of the row it updates.
                return _dataContext.ExecuteNonQuery("UPDATE "+ schema + ".[EMServerMail] SET ServerMailName=@ServerMailName,  SmtpUrl=@SmtpUrl,  SmtpPort=@SmtpPort,  SmtpSSL=@SmtpSSL, " +
                "PopUrl=@PopUrl,  PopPort=@PopPort,  PopSSL=@PopSSL, " +
                "ImapUrl=@ImapUrl,  ImapPort=@ImapPort,  ImapSSL=@ImapSSL,  CreateUser=@CreateUser,  CreateDate=@CreateDate,  ModifyUser=@ModifyUser,  ModifyDate=@ModifyDate, Inactive=@Inactive, IPServer=@IPServer, SentFolder=@SentFolder, InboxFolder=@InboxFolder WHERE ServerId=@ServerId",
                new object[] { "@ServerMailName", _EMServerMail.ServerMailName, "@SmtpUrl", _EMServerMail.SmtpUrl, "@SmtpPort", _EMServerMail.SmtpPort, "@SmtpSSL", _EMServerMail.SmtpSSL, "@PopUrl", _EMServerMail.PopUrl, "@PopPort", _EMServerMail.PopPort, "@PopSSL", _EMServerMail.PopSSL, "@ImapUrl", _EMServerMail.ImapUrl, "@ImapPort", _EMServerMail.ImapPort, "@ImapSSL", _EMServerMail.ImapSSL, "@CreateUser", _EMServerMail.CreateUser, "@CreateDate", _dataContext.ConvertDateString(Convert.ToDateTime(_EMServerMail.CreateDate)), "@ModifyUser", _EMServerMail.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_EMServerMail.ModifyDate), "@Inactive", _EMServerMail.Inactive, "@IPServer", _EMServerMail.IPServer, "@SentFolder", _EMServerMail.SentFolder, "@InboxFolder", _EMServerMail.InboxFolder, "@ServerId", _EMServerMail.ServerId });
            }
            catch { throw; }
        }
        /// <summary>
        /// Calls the key-based Update for each item in order and discards the counts. As with the
        /// bulk insert, an exception stops the loop with the earlier updates already applied.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<EMServerMail> _EMServerMails)
        {
            foreach (EMServerMail item in _EMServerMails)
            {
                Update(schema,item);
            }
        }
        /// <summary>
        /// Applies the object's values to every row matched by condition, which must start with its
        /// own WHERE. An empty condition updates every row in the table. ServerId is in the SET
        /// list here, so a condition matching several rows gives all of them the same ServerId.
        /// </summary>
        public int Update(string schema,EMServerMail _EMServerMail,string condition)
        {
            try
            {
                // The condition can use @ServerId and the other names in this array, since these
                // are the only parameters passed; this overload has no way to pass parameters of
                // its own.
                return _dataContext.ExecuteNonQuery("UPDATE "+ schema + ".[EMServerMail] SET " +
                    "ServerId=@ServerId, ServerMailName=@ServerMailName,  SmtpUrl=@SmtpUrl,  SmtpPort=@SmtpPort,  SmtpSSL=@SmtpSSL, " +
                    "PopUrl=@PopUrl,  PopPort=@PopPort,  PopSSL=@PopSSL,ImapUrl=@ImapUrl,  ImapPort=@ImapPort,  ImapSSL=@ImapSSL,  CreateUser=@CreateUser,  CreateDate=@CreateDate,  ModifyUser=@ModifyUser,  ModifyDate=@ModifyDate, Inactive=@Inactive, IPServer=@IPServer, SentFolder=@SentFolder, InboxFolder=@InboxFolder " + condition,
                new object[] {"@ServerId", _EMServerMail.ServerId, "@ServerMailName", _EMServerMail.ServerMailName, "@SmtpUrl", _EMServerMail.SmtpUrl, "@SmtpPort", _EMServerMail.SmtpPort, "@SmtpSSL", _EMServerMail.SmtpSSL, "@PopUrl", _EMServerMail.PopUrl, "@PopPort", _EMServerMail.PopPort, "@PopSSL", _EMServerMail.PopSSL, "@ImapUrl", _EMServerMail.ImapUrl, "@ImapPort", _EMServerMail.ImapPort, "@ImapSSL", _EMServerMail.ImapSSL, "@CreateUser", _EMServerMail.CreateUser, "@CreateDate", _dataContext.ConvertDateString(Convert.ToDateTime(_EMServerMail.CreateDate)), "@ModifyUser", _EMServerMail.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_EMServerMail.ModifyDate), "@Inactive", _EMServerMail.Inactive, "@IPServer", _EMServerMail.IPServer, "@SentFolder", _EMServerMail.SentFolder, "@InboxFolder", _EMServerMail.InboxFolder
                });
            }
            catch { throw; }
        }

        /// <summary>
        /// Deletes by key with the id passed as a parameter and returns the count ExecuteNonQuery
        /// reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid ServerId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema + ".[EMServerMail] WHERE ServerId=@ServerId",new object[] { "@ServerId", ServerId });
            }
            catch { throw; }
        }
        /// <summary>
        /// Only the object's ServerId is used, so its other properties have no effect on which row
        /// is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, EMServerMail _EMServerMail)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema + ".[EMServerMail] WHERE ServerId=@ServerId",new object[] { "@ServerId", _EMServerMail.ServerId });
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes the rows matched by a free-form condition and its parameters. The table has no
        /// alias here, so columns are named directly. An empty condition leaves the DELETE with no
        /// WHERE, which removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema + ".[EMServerMail] " + condition, parameters);
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes each item by its ServerId, one statement per item. A throw partway leaves the
        /// earlier deletions in place, and an empty list does nothing.
        /// </summary>
        public void DeleteAllSubmit(string schema,List<EMServerMail> _EMServerMails)
        {
            foreach (EMServerMail item in _EMServerMails)
            {
                DeleteOnSubmit(schema,item);
            }
        }

        #endregion
    }
}
