/*
 * Loads rows of the view_HRBank view from a given schema via the injected IDataContext and shapes
 * them as a DataTable, a list of view_HRBank objects, or one object built from the first matching
 * row. Each method concatenates the schema, the bracketed view name and an optional clause into
 * SQL, then passes it with parameters to GetData, or to GetDataRows when a positive take asks for
 * a page. The full-row readers copy thirteen columns into properties by hand, including a byte
 * array RowVersion and two Guid or integer keys, while the Limit readers pick caller-named columns
 * and delegate mapping to ToList and ToObject. No state is held beyond the context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.Linq;


namespace TalneTor
{
    public class MVIewhrbank : IVIewhrbank
    {
        /// <summary>
        /// Assigned in the constructor and shared by all queries; the class never replaces it.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewhrbank(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // With schema "dbo" this sends SELECT * FROM dbo.[view_HRBank]; the bare catch
                // below rethrows the same exception with its stack intact.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRBank]");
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
                // The condition follows the view name after one space and no alias is defined, so
                // a clause such as WHERE A.BankCode = ... fails here though it works in the other
                // condition-based methods.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRBank] " + condition, parameters);
            }

            catch
            {
                throw;
            }
        }

        public List<view_HRBank> GetListObject(string schema)
        {
            try
            {
                // All view columns are read, so each name below must be present; the DataRow
                // indexer throws for a missing column rather than skipping it.
                var dTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRBank]");
                List<view_HRBank> list = new List<view_HRBank>();
                view_HRBank obj;
                foreach (DataRow row in dTable.Rows)
                {
                    obj = new view_HRBank();

                    // BankID is unboxed with a direct cast, so the stored value must be a Guid;
                    // DBNull is skipped and leaves Guid.Empty.
                    if (row["BankID"] != null && row["BankID"] != DBNull.Value) { obj.BankID = (Guid)row["BankID"]; }

                    if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value) { obj.ShortCode = Convert.ToString(row["ShortCode"]); }

                    if (row["BankName"] != null && row["BankName"] != DBNull.Value) { obj.BankName = Convert.ToString(row["BankName"]); }

                    // This view's creation column is named CreatedDate while its modification
                    // column is LastModifyDate; both go through Convert.ToDateTime, which also
                    // parses string values.
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value) { obj.CreatedDate = Convert.ToDateTime(row["CreatedDate"]); }

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { obj.CreateUser = Convert.ToString(row["CreateUser"]); }

                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value) { obj.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]); }

                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value) { obj.LastModifyUser = Convert.ToString(row["LastModifyUser"]); }

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { obj.Inactive = Convert.ToBoolean(row["Inactive"]); }

                    // The direct byte[] cast keeps the value as returned by the data layer without
                    // conversion, so RowVersion must arrive as a byte array or the cast throws.
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value) { obj.RowVersion = (byte[])row["RowVersion"]; }

                    // Convert.ToInt32 accepts any numeric or numeric-string value; a decimal 7.5
                    // would round to 8 and 6.5 to 6 under banker's rounding, and a value beyond
                    // the int range throws OverflowException.
                    if (row["BankCode"] != null && row["BankCode"] != DBNull.Value) { obj.BankCode = Convert.ToInt32(row["BankCode"]); }

                    if (row["QrCodeId"] != null && row["QrCodeId"] != DBNull.Value) { obj.QrCodeId = Convert.ToString(row["QrCodeId"]); }

                    if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value) { obj.CRFullName = Convert.ToString(row["CRFullName"]); }

                    if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value) { obj.MDFullName = Convert.ToString(row["MDFullName"]); }

                    list.Add(obj);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<view_HRBank> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias A lets the condition name columns as A.BankName; the mapping that
                // follows copies the schema-only overload column for column, so both must change
                // together.
                var dTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRBank] A " + condition, parameters);

                List<view_HRBank> list = new List<view_HRBank>();
                view_HRBank obj;
                foreach (DataRow row in dTable.Rows)
                {
                    obj = new view_HRBank();

                    if (row["BankID"] != null && row["BankID"] != DBNull.Value) { obj.BankID = (Guid)row["BankID"]; }

                    if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value) { obj.ShortCode = Convert.ToString(row["ShortCode"]); }

                    if (row["BankName"] != null && row["BankName"] != DBNull.Value) { obj.BankName = Convert.ToString(row["BankName"]); }

                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value) { obj.CreatedDate = Convert.ToDateTime(row["CreatedDate"]); }

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { obj.CreateUser = Convert.ToString(row["CreateUser"]); }

                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value) { obj.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]); }

                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value) { obj.LastModifyUser = Convert.ToString(row["LastModifyUser"]); }

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { obj.Inactive = Convert.ToBoolean(row["Inactive"]); }

                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value) { obj.RowVersion = (byte[])row["RowVersion"]; }

                    if (row["BankCode"] != null && row["BankCode"] != DBNull.Value) { obj.BankCode = Convert.ToInt32(row["BankCode"]); }

                    if (row["QrCodeId"] != null && row["QrCodeId"] != DBNull.Value) { obj.QrCodeId = Convert.ToString(row["QrCodeId"]); }

                    if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value) { obj.CRFullName = Convert.ToString(row["CRFullName"]); }

                    if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value) { obj.MDFullName = Convert.ToString(row["MDFullName"]); }


                    list.Add(obj);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<view_HRBank> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dTable;

                // Any take of zero or less returns every matching row and leaves skip unused, so
                // take 0, skip 10 behaves the same as take 0, skip 0.
                if ((take <= 0) || (take == 0 && skip == 0))
                {
                    dTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRBank] A " + condition, parameters);
                }
                else
                {
                    // For a positive take the page bounds go to GetDataRows as skip then take;
                    // take 20, skip 40 passes (40, 20).
                    dTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRBank] A " + condition, skip, take, parameters);
                }

                // Columns not listed in columns are not selected, so the matching view_HRBank
                // properties depend on how ToList handles absent columns.
                return dTable.ToList<view_HRBank>();
            }
            catch
            {
                throw;
            }
        }

        public view_HRBank GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only the first returned row is mapped, so a condition that matches several banks
                // gives whichever row the query returns first.
                var dTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRBank] A " + condition, parameters);
                view_HRBank obj;
                if (dTable.Rows.Count > 0)
                {
                    obj = new view_HRBank();
                    // The loop is entered only after a positive row count, and the break after the
                    // first mapping makes it read one row at most.
                    foreach (DataRow row in dTable.Rows)
                    {
                        if (row["BankID"] != null && row["BankID"] != DBNull.Value) { obj.BankID = (Guid)row["BankID"]; }

                        if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value) { obj.ShortCode = Convert.ToString(row["ShortCode"]); }

                        if (row["BankName"] != null && row["BankName"] != DBNull.Value) { obj.BankName = Convert.ToString(row["BankName"]); }

                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value) { obj.CreatedDate = Convert.ToDateTime(row["CreatedDate"]); }

                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { obj.CreateUser = Convert.ToString(row["CreateUser"]); }

                        if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value) { obj.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]); }

                        if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value) { obj.LastModifyUser = Convert.ToString(row["LastModifyUser"]); }

                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { obj.Inactive = Convert.ToBoolean(row["Inactive"]); }

                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value) { obj.RowVersion = (byte[])row["RowVersion"]; }

                        if (row["BankCode"] != null && row["BankCode"] != DBNull.Value) { obj.BankCode = Convert.ToInt32(row["BankCode"]); }

                        if (row["QrCodeId"] != null && row["QrCodeId"] != DBNull.Value) { obj.QrCodeId = Convert.ToString(row["QrCodeId"]); }

                        if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value) { obj.CRFullName = Convert.ToString(row["CRFullName"]); }

                        if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value) { obj.MDFullName = Convert.ToString(row["MDFullName"]); }

                        // Stops after the first row so later rows cannot overwrite the values
                        // already copied.
                        break;
                    }

                    return obj;
                }

                // No matching row returns null instead of an empty view_HRBank, so callers must
                // check for null.
                return null;
            }
            catch
            {
                throw;
            }
        }

        public view_HRBank GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns string is copied verbatim after SELECT and may use the A alias, for
                // example "A.BankID, A.BankName".
                var dTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRBank] A " + condition, parameters);

                if (dTable.Rows.Count > 0)
                {
                    // Called only when the table has rows, so an empty result becomes null here
                    // without reaching ToObject.
                    return dTable.ToObject<view_HRBank>();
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
