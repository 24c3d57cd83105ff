/*
 * Reads rows of the view_CRCountry database view in a caller-chosen schema through an injected
 * IDataContext, and returns them either as raw DataTables or as ElleDor.view_CRCountry objects.
 * Every method builds a SELECT by joining the schema and an optional caller-supplied SQL tail (the
 * condition) into one string, then passes that text and any parameters to the data context.
 * GetListObject and GetObject copy each column into its property one by one and skip DBNull
 * values, so those properties keep their defaults. The Limit variants select caller-named columns
 * and leave the mapping to the ToList and ToObject extensions. The only state is the data context,
 * and no method changes it, so calls may come in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
    public class MVIewcrcountry:IVIewcrcountry
    {
        /// <summary>
        /// Shared by every query method and set only in the constructor.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored without a check, so a null one only shows up as a
        /// NullReferenceException at the first query.
        /// </summary>
        public MVIewcrcountry(IDataContext dataContext)
        {
             _dataContext=dataContext;
        }
        /// <summary>
        /// Returns every row and column of the view, unfiltered. The schema goes in as raw text
        /// before the bracketed view name: for example, schema "dbo" gives SELECT * FROM
        /// dbo.[view_CRCountry].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
              try
            {
                string sqlStr = "SELECT * FROM "+schema+".[view_CRCountry]";
                return _dataContext.GetData(sqlStr);
                }
             catch 
             {
                  // A bare throw rethrows the same exception with its original stack trace, so
                  // callers see the data context's error unchanged; the catch blocks below behave
                  // the same way.
                  throw;
             }
         }
       /// <summary>
       /// The condition is appended after a single space, so it must be SQL that can follow a FROM
       /// clause, such as a WHERE or ORDER BY clause. This overload gives the view no alias A,
       /// unlike the condition overloads below, so a condition written against A.CountryId fails
       /// here.
       /// </summary>
       public DataTable GetDataTable(string schema, string condition, params object[] parameters)
         {
            try
            {
                string sqlStr = "SELECT * FROM "+schema+".[view_CRCountry] " + condition ;
                return _dataContext.GetData(sqlStr,parameters);
                }
             catch 
             {
                  throw;
             }
          }
          /// <summary>
          /// Gives one object per row, in the order the table returns them. An empty view gives an
          /// empty list rather than null.
          /// </summary>
          public List<global::ElleDor.view_CRCountry> GetListObject(string schema)
         {
           try
            {
                 // No condition or parameters apply here, so the whole view is read.
                 string _sqlStr = "SELECT * FROM "+schema+".[view_CRCountry]";
                 DataTable _table = _dataContext.GetData(_sqlStr);
                List<global::ElleDor.view_CRCountry> _lstresult = new List<global::ElleDor.view_CRCountry>();
                 global::ElleDor.view_CRCountry item;
                   foreach(DataRow _row in _table.Rows)
                 {
                     // Each row gets a fresh item, so a column that is DBNull in this row leaves
                     // the property at its default instead of carrying over the previous row's
                     // value.
                     item = new global::ElleDor.view_CRCountry();
                            // Indexing a DataRow by a column name it lacks throws
                            // ArgumentException, so every column named in this block must exist in
                            // the query result. A DBNull value only skips the assignment.
                            if (_row["CountryId"] != null && (_row["CountryId"] != System.DBNull.Value))
                            {
                                // Convert.ToInt32 accepts any IConvertible value and rounds
                                // fractional numbers half to even: a decimal 3.5 becomes 4 and 2.5
                                // becomes 2.
                                item.CountryId = Convert.ToInt32(_row["CountryId"]);
                            }
                            if (_row["CountryName"] != null && (_row["CountryName"] != System.DBNull.Value))
                            {
                                item.CountryName = Convert.ToString(_row["CountryName"]);
                            }
                            if (_row["CountryCode"] != null && (_row["CountryCode"] != System.DBNull.Value))
                            {
                                item.CountryCode = Convert.ToString(_row["CountryCode"]);
                            }
                            if (_row["CreateUser"] != null && (_row["CreateUser"] != System.DBNull.Value))
                            {
                                item.CreateUser = Convert.ToString(_row["CreateUser"]);
                            }
                            if (_row["CreateDate"] != null && (_row["CreateDate"] != System.DBNull.Value))
                            {
                                // A DateTime value passes through unchanged. A string value would
                                // be parsed with the current culture's date format.
                                item.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                            }
                            if (_row["ModifyUser"] != null && (_row["ModifyUser"] != System.DBNull.Value))
                            {
                                item.ModifyUser = Convert.ToString(_row["ModifyUser"]);
                            }
                            if (_row["ModifyDate"] != null && (_row["ModifyDate"] != System.DBNull.Value))
                            {
                                item.ModifyDate = Convert.ToDateTime(_row["ModifyDate"]);
                            }
                            if (_row["Inactive"] != null && (_row["Inactive"] != System.DBNull.Value))
                            {
                                // A SQL bit arrives as bool and passes through. A numeric value is
                                // true when non-zero, and a string must read "True" or "False" or
                                // the conversion throws FormatException.
                                item.Inactive = Convert.ToBoolean(_row["Inactive"]);
                            }
                            if (_row["TextColor"] != null && (_row["TextColor"] != System.DBNull.Value))
                            {
                                item.TextColor = Convert.ToString(_row["TextColor"]);
                            }
                            if (_row["BackColor"] != null && (_row["BackColor"] != System.DBNull.Value))
                            {
                                item.BackColor = Convert.ToString(_row["BackColor"]);
                            }
                            if (_row["FK_ContinentId"] != null && (_row["FK_ContinentId"] != System.DBNull.Value))
                            {
                                item.FK_ContinentId = Convert.ToInt32(_row["FK_ContinentId"]);
                            }
                            if (_row["CreateFullName"] != null && (_row["CreateFullName"] != System.DBNull.Value))
                            {
                                item.CreateFullName = Convert.ToString(_row["CreateFullName"]);
                            }
                            if (_row["ModifyFullName"] != null && (_row["ModifyFullName"] != System.DBNull.Value))
                            {
                                item.ModifyFullName = Convert.ToString(_row["ModifyFullName"]);
                            }
                            if (_row["ContinentName"] != null && (_row["ContinentName"] != System.DBNull.Value))
                            {
                                item.ContinentName = Convert.ToString(_row["ContinentName"]);
                            }
                            if (_row["MauticCountryName"] != null && (_row["MauticCountryName"] != System.DBNull.Value))
                            {
                                item.MauticCountryName = Convert.ToString(_row["MauticCountryName"]);
                            }
                            if (_row["FK_CRKhuVuc"] != null && (_row["FK_CRKhuVuc"] != System.DBNull.Value))
                            {
                                item.FK_CRKhuVuc = Convert.ToInt32(_row["FK_CRKhuVuc"]);
                            }
                            if (_row["TenKhuVuc"] != null && (_row["TenKhuVuc"] != System.DBNull.Value))
                            {
                                item.TenKhuVuc = Convert.ToString(_row["TenKhuVuc"]);
                            }
                    // Rows with every mapped column null still add an item with all properties at
                    // their defaults.
                    _lstresult.Add(item);
                    }
                    return _lstresult;
                   
            }
            catch 
             {
                  throw;
             }
            }
         /// <summary>
         /// Aliases the view as A, so the condition can refer to A.column and can add joins or
         /// ordering. Its placeholders are filled from parameters by the data context.
         /// </summary>
         public List<global::ElleDor.view_CRCountry> GetListObject(string schema, string condition, params object[] parameters)
         {
            try
            {
                // A.* limits the result to the view's own columns even when the condition joins
                // other tables, which keeps the by-name mapping below aligned with the view.
                string _sqlStr = "SELECT A.* FROM "+schema+".[view_CRCountry] A " + condition ;
                DataTable _table = _dataContext.GetData(_sqlStr, parameters);
                List<global::ElleDor.view_CRCountry> _lstresult = new List<global::ElleDor.view_CRCountry>();
                 global::ElleDor.view_CRCountry item;
                   // This mapping repeats the one in GetListObject(string) and GetObject. A column
                   // added to or removed from the view has to be changed in all three copies.
                   foreach(DataRow _row in _table.Rows)
                 {
                     item = new global::ElleDor.view_CRCountry();
                            if (_row["CountryId"] != null && (_row["CountryId"] != System.DBNull.Value))
                            {
                                item.CountryId = Convert.ToInt32(_row["CountryId"]);
                            }
                            if (_row["CountryName"] != null && (_row["CountryName"] != System.DBNull.Value))
                            {
                                item.CountryName = Convert.ToString(_row["CountryName"]);
                            }
                            if (_row["CountryCode"] != null && (_row["CountryCode"] != System.DBNull.Value))
                            {
                                item.CountryCode = Convert.ToString(_row["CountryCode"]);
                            }
                            if (_row["CreateUser"] != null && (_row["CreateUser"] != System.DBNull.Value))
                            {
                                item.CreateUser = Convert.ToString(_row["CreateUser"]);
                            }
                            if (_row["CreateDate"] != null && (_row["CreateDate"] != System.DBNull.Value))
                            {
                                item.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                            }
                            if (_row["ModifyUser"] != null && (_row["ModifyUser"] != System.DBNull.Value))
                            {
                                item.ModifyUser = Convert.ToString(_row["ModifyUser"]);
                            }
                            if (_row["ModifyDate"] != null && (_row["ModifyDate"] != System.DBNull.Value))
                            {
                                item.ModifyDate = Convert.ToDateTime(_row["ModifyDate"]);
                            }
                            if (_row["Inactive"] != null && (_row["Inactive"] != System.DBNull.Value))
                            {
                                item.Inactive = Convert.ToBoolean(_row["Inactive"]);
                            }
                            if (_row["TextColor"] != null && (_row["TextColor"] != System.DBNull.Value))
                            {
                                item.TextColor = Convert.ToString(_row["TextColor"]);
                            }
                            if (_row["BackColor"] != null && (_row["BackColor"] != System.DBNull.Value))
                            {
                                item.BackColor = Convert.ToString(_row["BackColor"]);
                            }
                            if (_row["FK_ContinentId"] != null && (_row["FK_ContinentId"] != System.DBNull.Value))
                            {
                                item.FK_ContinentId = Convert.ToInt32(_row["FK_ContinentId"]);
                            }
                            if (_row["CreateFullName"] != null && (_row["CreateFullName"] != System.DBNull.Value))
                            {
                                item.CreateFullName = Convert.ToString(_row["CreateFullName"]);
                            }
                            if (_row["ModifyFullName"] != null && (_row["ModifyFullName"] != System.DBNull.Value))
                            {
                                item.ModifyFullName = Convert.ToString(_row["ModifyFullName"]);
                            }
                            if (_row["ContinentName"] != null && (_row["ContinentName"] != System.DBNull.Value))
                            {
                                item.ContinentName = Convert.ToString(_row["ContinentName"]);
                            }
                            if (_row["MauticCountryName"] != null && (_row["MauticCountryName"] != System.DBNull.Value))
                            {
                                item.MauticCountryName = Convert.ToString(_row["MauticCountryName"]);
                            }
                            if (_row["FK_CRKhuVuc"] != null && (_row["FK_CRKhuVuc"] != System.DBNull.Value))
                            {
                                item.FK_CRKhuVuc = Convert.ToInt32(_row["FK_CRKhuVuc"]);
                            }
                            if (_row["TenKhuVuc"] != null && (_row["TenKhuVuc"] != System.DBNull.Value))
                            {
                                item.TenKhuVuc = Convert.ToString(_row["TenKhuVuc"]);
                            }
                    // As in the unfiltered overload, a query matching no rows returns an empty
                    // list.
                    _lstresult.Add(item);
                    }
                    return _lstresult;
            }
                catch 
                 {
                      throw;
                 }
            }
        /// <summary>
        /// The columns text goes straight into the select list, so it must be valid SQL for the
        /// aliased view, for example "A.CountryId, A.CountryName". Paging applies only when take is
        /// positive.
        /// </summary>
        public List<global::ElleDor.view_CRCountry> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters )
         {
              try
              {
                  DataTable _table ;

                    // When take is zero or negative, skip is ignored and every matching row is
                    // returned: take = 0 with skip = 50 still reads the full result.
                    if(take <=0 || (take==0 && skip==0))
                  {
                        string _sqlStr = "SELECT " +columns+" FROM "+schema+".[view_CRCountry] A "+ condition;
                        _table = _dataContext.GetData(_sqlStr,parameters);
                   }
                   else
                   {
                       string _sqlStr = "SELECT " +columns+" FROM "+schema+".[view_CRCountry] A " + condition ;
                       // The data context takes skip before take, the reverse of this method's
                       // parameters. For take = 10 and skip = 20 the call is GetDataRows(sql, 20,
                       // 10, parameters).
                       _table = _dataContext.GetDataRows(_sqlStr, skip, take,parameters);
                  }
                   // Mapping is left to the ToList extension instead of the column-by-column copy
                   // used in GetListObject. That copy would throw on any view column left out of a
                   // narrowed columns list.
                   return _table.ToList<global::ElleDor.view_CRCountry>();
                   
                    
            }
                catch 
                 {
                     throw;
                 }
            }
            /// <summary>
            /// Returns only the first matching row as an object, or null when nothing matches.
            /// </summary>
            public global::ElleDor.view_CRCountry GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string _sqlStr = "SELECT A.* FROM "+schema+".[view_CRCountry] A " + condition ;
                DataTable _table = _dataContext.GetData(_sqlStr, parameters);
                // With zero rows the method returns null rather than an empty object, so callers
                // must check for null before using the result.
                if (_table.Rows.Count > 0)
                {
                     global::ElleDor.view_CRCountry item = new global::ElleDor.view_CRCountry();
                     // The loop runs once, because of the break at its end. If the condition
                     // matches 3 rows, only row 0 is mapped, and which row that is depends on any
                     // ORDER BY in the condition.
                     foreach(DataRow _row in _table.Rows)
                     {
                            if (_row["CountryId"] != null && (_row["CountryId"] != System.DBNull.Value))
                            {
                                item.CountryId = Convert.ToInt32(_row["CountryId"]);
                            }
                            if (_row["CountryName"] != null && (_row["CountryName"] != System.DBNull.Value))
                            {
                                item.CountryName = Convert.ToString(_row["CountryName"]);
                            }
                            if (_row["CountryCode"] != null && (_row["CountryCode"] != System.DBNull.Value))
                            {
                                item.CountryCode = Convert.ToString(_row["CountryCode"]);
                            }
                            if (_row["CreateUser"] != null && (_row["CreateUser"] != System.DBNull.Value))
                            {
                                item.CreateUser = Convert.ToString(_row["CreateUser"]);
                            }
                            if (_row["CreateDate"] != null && (_row["CreateDate"] != System.DBNull.Value))
                            {
                                item.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                            }
                            if (_row["ModifyUser"] != null && (_row["ModifyUser"] != System.DBNull.Value))
                            {
                                item.ModifyUser = Convert.ToString(_row["ModifyUser"]);
                            }
                            if (_row["ModifyDate"] != null && (_row["ModifyDate"] != System.DBNull.Value))
                            {
                                item.ModifyDate = Convert.ToDateTime(_row["ModifyDate"]);
                            }
                            if (_row["Inactive"] != null && (_row["Inactive"] != System.DBNull.Value))
                            {
                                item.Inactive = Convert.ToBoolean(_row["Inactive"]);
                            }
                            if (_row["TextColor"] != null && (_row["TextColor"] != System.DBNull.Value))
                            {
                                item.TextColor = Convert.ToString(_row["TextColor"]);
                            }
                            if (_row["BackColor"] != null && (_row["BackColor"] != System.DBNull.Value))
                            {
                                item.BackColor = Convert.ToString(_row["BackColor"]);
                            }
                            if (_row["FK_ContinentId"] != null && (_row["FK_ContinentId"] != System.DBNull.Value))
                            {
                                item.FK_ContinentId = Convert.ToInt32(_row["FK_ContinentId"]);
                            }
                            if (_row["CreateFullName"] != null && (_row["CreateFullName"] != System.DBNull.Value))
                            {
                                item.CreateFullName = Convert.ToString(_row["CreateFullName"]);
                            }
                            if (_row["ModifyFullName"] != null && (_row["ModifyFullName"] != System.DBNull.Value))
                            {
                                item.ModifyFullName = Convert.ToString(_row["ModifyFullName"]);
                            }
                            if (_row["ContinentName"] != null && (_row["ContinentName"] != System.DBNull.Value))
                            {
                                item.ContinentName = Convert.ToString(_row["ContinentName"]);
                            }
                            if (_row["MauticCountryName"] != null && (_row["MauticCountryName"] != System.DBNull.Value))
                            {
                                item.MauticCountryName = Convert.ToString(_row["MauticCountryName"]);
                            }
                            if (_row["FK_CRKhuVuc"] != null && (_row["FK_CRKhuVuc"] != System.DBNull.Value))
                            {
                                item.FK_CRKhuVuc = Convert.ToInt32(_row["FK_CRKhuVuc"]);
                            }
                            if (_row["TenKhuVuc"] != null && (_row["TenKhuVuc"] != System.DBNull.Value))
                            {
                                item.TenKhuVuc = Convert.ToString(_row["TenKhuVuc"]);
                            }
                         // Stops after the first row so that later rows cannot overwrite the
                         // fields already copied.
                         break;
                     }
                     return item;
                 }
                 return null;
            }
                catch 
                 {
                    throw;
                 }
            }
        /// <summary>
        /// Like GetObject, but selects only the given columns and returns null when nothing
        /// matches.
        /// </summary>
        public global::ElleDor.view_CRCountry GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string _sqlStr = "SELECT " +columns+" FROM "+schema+".[view_CRCountry] A "+ condition;
                DataTable _table = _dataContext.GetData(_sqlStr, parameters);
                if (_table.Rows.Count > 0)
                {
                     // Mapping is handed to the ToObject extension. The row-count check above
                     // makes sure it always receives a table with at least one row.
                     return _table.ToObject<global::ElleDor.view_CRCountry>();
                 }
                 return null;
            }
                catch {
                    throw;
                }
            }

    }
}
