/*
 * Reads a view named view_GLLine inside a caller-named schema through the injected IDataContext,
 * returning rows as raw DataTables or as view_GLLine records. Every query is built by joining the
 * schema, the bracketed view name and an optional caller-supplied condition string, and any
 * parameters are handed to the data context with it. The full-row readers copy nine columns field
 * by field, skipping null or DBNull values so those properties keep their defaults. The Limit
 * variants select caller-chosen columns and leave mapping to the ToList and ToObject extensions.
 * Any exception is rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor
{
public class MVIewglline : IVIewglline
    {
         /// <summary>
         /// The only dependency; every query in the class runs through it, and it is set once by
         /// the constructor.
         /// </summary>
         private IDataContext _dataContext;
         public MVIewglline(IDataContext dataContext)
         {
             _dataContext = dataContext;
         }
         /// <summary>
         /// Returns every row of the view in the given schema with no filter; schema is placed into
         /// the SQL text exactly as passed.
         /// </summary>
         public DataTable GetDataTable(string schema)
         {
             // The catch blocks in this class rethrow with a bare throw, which keeps the original
             // stack trace, so callers see the data context's exception directly.
             try
             {
                 return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLLine]");
             }
             catch
             {
                 throw;
             }
         }
         /// <summary>
         /// In this overload the view gets no alias, so condition must use bare column names rather
         /// than the A. prefix the other condition overloads allow.
         /// </summary>
         public DataTable GetDataTable(string schema, string condition, params object[] parameters)
         {
             try
             {
                 return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLLine] " + condition, parameters);
             }
             catch
             {
                 throw;
             }
         }
         /// <summary>
         /// Loads the whole view and maps each row into a new view_GLLine, keeping the row order
         /// the data context returns.
         /// </summary>
         public List<view_GLLine> GetListObject(string schema)
         {
             try
             {
               DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLLine]");
                var list = new List<view_GLLine>();

                 // An empty table gives an empty list, never null.
                 foreach (DataRow dr in data.Rows)
                 {
                     var rec = new view_GLLine();
                     // Each column is read only when it holds a value; a DBNull leaves the
                     // property at its default. A column missing from the result makes the DataRow
                     // indexer throw, so the query must return all nine columns.
                     if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                     {
                         rec.Id = Convert.ToString(dr["Id"]);
                     }

                     if (dr["LineName"] != null && dr["LineName"] != DBNull.Value)
                     {
                         rec.LineName = Convert.ToString(dr["LineName"]);
                     }

                     if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
                     {
                         // The value is converted with Convert.ToDateTime, so a non-date value in
                         // this column fails the whole call.
                         rec.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                     }

                     if (dr["UserUpdate"] != null && dr["UserUpdate"] != DBNull.Value)
                     {
                         rec.UserUpdate = Convert.ToString(dr["UserUpdate"]);
                     }

                     if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                     {
                         rec.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                     }

                     if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                     {
                         rec.CreateUser = Convert.ToString(dr["CreateUser"]);
                     }

                     // Convert.ToBoolean accepts a bit or boolean value; a non-boolean string or
                     // other type here throws and aborts the list.
                     if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                     {
                         rec.Inactive = Convert.ToBoolean(dr["Inactive"]);
                     }

                     if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                     {
                         rec.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                     }

                     if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                     {
                         rec.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                     }

                     list.Add(rec);
                 }
                 return list;
             }
             catch
             {
                 throw;
             }
         }
         /// <summary>
         /// Same mapping as the unfiltered overload, but the view is aliased A so condition (for
         /// example a WHERE or ORDER BY clause) can refer to A's columns, and parameters go with
         /// it.
         /// </summary>
         public List<view_GLLine> GetListObject(string schema, string condition, params object[] parameters)
         {
             try
             {
               DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_GLLine] A " + condition, parameters);
                var list = new List<view_GLLine>();

                 foreach (DataRow dr in data.Rows)
                 {
                     var rec = new view_GLLine();
                     if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                     {
                         rec.Id = Convert.ToString(dr["Id"]);
                     }

                     if (dr["LineName"] != null && dr["LineName"] != DBNull.Value)
                     {
                         rec.LineName = Convert.ToString(dr["LineName"]);
                     }

                     if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
                     {
                         rec.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                     }

                     if (dr["UserUpdate"] != null && dr["UserUpdate"] != DBNull.Value)
                     {
                         rec.UserUpdate = Convert.ToString(dr["UserUpdate"]);
                     }

                     if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                     {
                         rec.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                     }

                     if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                     {
                         rec.CreateUser = Convert.ToString(dr["CreateUser"]);
                     }

                     if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                     {
                         rec.Inactive = Convert.ToBoolean(dr["Inactive"]);
                     }

                     if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                     {
                         rec.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                     }

                     if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                     {
                         rec.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                     }

                     list.Add(rec);
                 }
                 return list;
             }
             catch
             {
                 throw;
             }
         }
         /// <summary>
         /// Returns only the listed columns, optionally paged. columns is inserted verbatim, so it
         /// may use the A alias.
         /// </summary>
         public List<view_GLLine> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
         {
             try
             {
                DataTable data;
                // A take of zero or less fetches the whole filtered result and skip is ignored;
                // for example take 0 with skip 20 still returns every row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLLine] A " + condition, parameters);
                }
                else
                {
                    // With a positive take, skip and take are passed to GetDataRows; for example
                    // skip 20, take 10 asks for the page after the first twenty rows.
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_GLLine] A " + condition, skip, take, parameters);
                }
                
                // Mapping from the chosen columns is left to the ToList extension rather than done
                // field by field as in the methods above.
                return data.ToList<view_GLLine>();
             }
             catch
             {
                 throw;
             }
         }
         /// <summary>
         /// Returns one record built from the first row matched by condition, or null when nothing
         /// matches.
         /// </summary>
         public view_GLLine GetObject(string schema, string condition, params object[] parameters)
         {
             try
             {
               DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_GLLine] A " + condition, parameters);

                 // The null result on zero rows lets callers test for absence without catching an
                 // exception.
                 if (data.Rows.Count > 0)
                 {
                     var rec = new view_GLLine();
                     // The loop body runs once: the break after the field copies means only the
                     // first row is mapped and any further rows are ignored, so an ORDER BY in
                     // condition decides which row is returned.
                     foreach (DataRow dr in data.Rows)
                     {
                         if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                         {
                             rec.Id = Convert.ToString(dr["Id"]);
                         }

                         if (dr["LineName"] != null && dr["LineName"] != DBNull.Value)
                         {
                             rec.LineName = Convert.ToString(dr["LineName"]);
                         }

                         if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
                         {
                             rec.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                         }

                         if (dr["UserUpdate"] != null && dr["UserUpdate"] != DBNull.Value)
                         {
                             rec.UserUpdate = Convert.ToString(dr["UserUpdate"]);
                         }

                         if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                         {
                             rec.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                         }

                         if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                         {
                             rec.CreateUser = Convert.ToString(dr["CreateUser"]);
                         }

                         if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                         {
                             rec.Inactive = Convert.ToBoolean(dr["Inactive"]);
                         }

                         if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                         {
                             rec.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                         }

                         if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                         {
                             rec.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                         }

                         // Stops after the first row so a multi-row result still yields a single
                         // record.
                         break;
                     }
                     return rec;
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
         /// Single-record form of GetObjectLimit's list sibling: selects the given columns and
         /// returns null when no row matches.
         /// </summary>
         public view_GLLine GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
         {
             try
             {
               DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLLine] A " + condition, parameters);
                 if (data.Rows.Count > 0)
                 {
                    // Conversion of the table to one record is left to the ToObject extension; the
                    // row count check above is what guarantees it is given at least one row.
                    return data.ToObject<view_GLLine>();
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
