/*
 * Reads rows of the view_CRProforma view from a caller-chosen schema through an injected
 * IDataContext and returns them as a raw DataTable, as a list of view_CRProforma objects, or as
 * one object. Each method builds SQL text by joining the schema, the bracketed view name and,
 * where given, a column list and a condition string, then sends the positional parameters to the
 * data context with that text. Two mapping styles exist side by side: GetListObject and GetObject
 * copy each column by hand, skipping DBNull, while the Limit variants hand the DataTable to the
 * ToList and ToObject extensions. The class keeps no state beyond the data context, so calls need
 * no order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace TalneTor
{
    /// <summary>
    /// Mapper for view_CRProforma. Every read goes through _dataContext, and each catch block
    /// rethrows the original exception, so callers get database and cast errors unchanged.
    /// </summary>
    public class MVIewcrproforma: IVIewcrproforma
    {
        /// <summary>
        /// Set once in the constructor and never replaced, so every query on an instance goes to
        /// the same data context.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Takes the data context as given. A null argument is stored without a check and only
        /// fails with a NullReferenceException at the first query.
        /// </summary>
        public MVIewcrproforma(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view with no filter or paging. The schema text is
        /// placed in front of the view name as-is, so it must be a valid schema name such as dbo.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // With schema "dbo" this builds SELECT * FROM dbo.[view_CRProforma].
                string query = "SELECT * FROM " + schema + ".[view_CRProforma]";
                System.Data.DataTable table = _dataContext.GetData(query);
                return table;

            }
            catch
            {
                // A bare throw keeps the original stack trace. The try/catch adds no handling of
                // its own.
                throw;
            }
        }

  
        /// <summary>
        /// The condition is appended after the view name with one space between them, so it must be
        /// complete SQL such as a WHERE or ORDER BY clause. The parameters are passed on to GetData
        /// to fill its placeholders.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // Unlike the list and object queries, the view gets no alias A here. A condition
                // written against A.column works with GetListObject but fails in this method.
                string query = "SELECT * FROM " + schema + ".[view_CRProforma] " + condition;
                System.Data.DataTable table = _dataContext.GetData(query, parameters);
                return table;

            }
            catch
            {
                throw;
            }
        }

    
        /// <summary>
        /// Loads the whole view and builds one view_CRProforma per row. An empty view gives an
        /// empty list, not null.
        /// </summary>
        public List<view_CRProforma> GetListObject(string schema)
        {
            try
            {
                string query = "SELECT * FROM " + schema + ".[view_CRProforma]";
                System.Data.DataTable table = _dataContext.GetData(query);
                List<view_CRProforma> list = new List<view_CRProforma>();
                // Every column read below must exist in the result, because the DataRow string
                // indexer throws ArgumentException for an unknown column name. The null test only
                // covers the value, not a missing column.
                foreach (DataRow r in table.Rows)
                {
                    view_CRProforma item = new view_CRProforma();
                    // A DBNull value is skipped, so that property keeps whatever default the new
                    // object sets. The direct unboxing cast requires the column to hold a Guid,
                    // and any other type throws InvalidCastException.
                    if (r["ProformaId"] != null && r["ProformaId"] != DBNull.Value)
                    {
                        item.ProformaId = (Guid)r["ProformaId"];
                    }

                    if (r["PIno"] != null && r["PIno"] != DBNull.Value)
                    {
                        item.PIno = Convert.ToString(r["PIno"]);
                    }

                    if (r["FK_OrganizationId"] != null && r["FK_OrganizationId"] != DBNull.Value)
                    {
                        // Unboxing to Guid? accepts a boxed Guid. DBNull has already been filtered
                        // out, so the result always has a value.
                        item.FK_OrganizationId = (Guid?)r["FK_OrganizationId"];
                    }

                    if (r["FK_DestinationId"] != null && r["FK_DestinationId"] != DBNull.Value)
                    {
                        // Convert.ToInt32 also accepts decimal or string values. A fractional
                        // value is rounded half to even, so 2.5 becomes 2 and 3.5 becomes 4.
                        item.FK_DestinationId = Convert.ToInt32(r["FK_DestinationId"]);
                    }

                    if (r["FK_CountryOfOriginId"] != null && r["FK_CountryOfOriginId"] != DBNull.Value)
                    {
                        item.FK_CountryOfOriginId = Convert.ToInt32(r["FK_CountryOfOriginId"]);
                    }

                    if (r["MoreInformation"] != null && r["MoreInformation"] != DBNull.Value)
                    {
                        item.MoreInformation = Convert.ToString(r["MoreInformation"]);
                    }

                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                    {
                        item.CreateUser = Convert.ToString(r["CreateUser"]);
                    }

                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime returns a DateTime value unchanged. A string value is
                        // parsed with the current culture.
                        item.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    }

                    if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                    {
                        item.ModifyUser = Convert.ToString(r["ModifyUser"]);
                    }

                    if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                    {
                        item.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                    }

                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                    {
                        // For a bit column the value is already a bool. A numeric value gives true
                        // for any nonzero number, so 0 gives false and 2 gives true.
                        item.Inactive = Convert.ToBoolean(r["Inactive"]);
                    }

                    if (r["ProformaCode"] != null && r["ProformaCode"] != DBNull.Value)
                    {
                        item.ProformaCode = Convert.ToString(r["ProformaCode"]);
                    }

                    if (r["DeliveryDate"] != null && r["DeliveryDate"] != DBNull.Value)
                    {
                        item.DeliveryDate = Convert.ToDateTime(r["DeliveryDate"]);
                    }

                    if (r["FK_StatusId"] != null && r["FK_StatusId"] != DBNull.Value)
                    {
                        item.FK_StatusId = Convert.ToInt32(r["FK_StatusId"]);
                    }

                    if (r["FK_LoadingPortId"] != null && r["FK_LoadingPortId"] != DBNull.Value)
                    {
                        item.FK_LoadingPortId = Convert.ToInt32(r["FK_LoadingPortId"]);
                    }

                    if (r["OrganizationName"] != null && r["OrganizationName"] != DBNull.Value)
                    {
                        item.OrganizationName = Convert.ToString(r["OrganizationName"]);
                    }

                    if (r["Destination"] != null && r["Destination"] != DBNull.Value)
                    {
                        item.Destination = Convert.ToString(r["Destination"]);
                    }

                    if (r["CountryOrOrigin"] != null && r["CountryOrOrigin"] != DBNull.Value)
                    {
                        item.CountryOrOrigin = Convert.ToString(r["CountryOrOrigin"]);
                    }

                    if (r["LoadingPortName"] != null && r["LoadingPortName"] != DBNull.Value)
                    {
                        item.LoadingPortName = Convert.ToString(r["LoadingPortName"]);
                    }

                    if (r["ProformaStatusName"] != null && r["ProformaStatusName"] != DBNull.Value)
                    {
                        item.ProformaStatusName = Convert.ToString(r["ProformaStatusName"]);
                    }

                    if (r["ProformaTypeId"] != null && r["ProformaTypeId"] != DBNull.Value)
                    {
                        item.ProformaTypeId = (Guid?)r["ProformaTypeId"];
                    }

                    if (r["ProformaTypeName"] != null && r["ProformaTypeName"] != DBNull.Value)
                    {
                        item.ProformaTypeName = Convert.ToString(r["ProformaTypeName"]);
                    }

                    // Rows are added in the order the view returns them. No ORDER BY is applied
                    // here, so that order is not fixed.
                    list.Add(item);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

      
        /// <summary>
        /// Same per-column mapping as the unfiltered overload, but the query goes through the
        /// caller's condition and parameters.
        /// </summary>
        public List<view_CRProforma> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // The alias A lets the condition refer to columns as A.Name. SELECT A.* still
                // returns all view columns, which the mapping below needs.
                string query = "SELECT A.* FROM " + schema + ".[view_CRProforma] A " + condition;
                System.Data.DataTable table = _dataContext.GetData(query, parameters);
                List<view_CRProforma> list = new List<view_CRProforma>();
                foreach (DataRow r in table.Rows)
                {
                    view_CRProforma item = new view_CRProforma();
                    if (r["ProformaId"] != null && r["ProformaId"] != DBNull.Value)
                    {
                        item.ProformaId = (Guid)r["ProformaId"];
                    }

                    if (r["PIno"] != null && r["PIno"] != DBNull.Value)
                    {
                        item.PIno = Convert.ToString(r["PIno"]);
                    }

                    if (r["FK_OrganizationId"] != null && r["FK_OrganizationId"] != DBNull.Value)
                    {
                        item.FK_OrganizationId = (Guid?)r["FK_OrganizationId"];
                    }

                    if (r["FK_DestinationId"] != null && r["FK_DestinationId"] != DBNull.Value)
                    {
                        item.FK_DestinationId = Convert.ToInt32(r["FK_DestinationId"]);
                    }

                    if (r["FK_CountryOfOriginId"] != null && r["FK_CountryOfOriginId"] != DBNull.Value)
                    {
                        item.FK_CountryOfOriginId = Convert.ToInt32(r["FK_CountryOfOriginId"]);
                    }

                    if (r["MoreInformation"] != null && r["MoreInformation"] != DBNull.Value)
                    {
                        item.MoreInformation = Convert.ToString(r["MoreInformation"]);
                    }

                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                    {
                        item.CreateUser = Convert.ToString(r["CreateUser"]);
                    }

                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                    {
                        item.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    }

                    if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                    {
                        item.ModifyUser = Convert.ToString(r["ModifyUser"]);
                    }

                    if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                    {
                        item.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                    }

                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                    {
                        item.Inactive = Convert.ToBoolean(r["Inactive"]);
                    }

                    if (r["ProformaCode"] != null && r["ProformaCode"] != DBNull.Value)
                    {
                        item.ProformaCode = Convert.ToString(r["ProformaCode"]);
                    }

                    if (r["DeliveryDate"] != null && r["DeliveryDate"] != DBNull.Value)
                    {
                        item.DeliveryDate = Convert.ToDateTime(r["DeliveryDate"]);
                    }

                    if (r["FK_StatusId"] != null && r["FK_StatusId"] != DBNull.Value)
                    {
                        item.FK_StatusId = Convert.ToInt32(r["FK_StatusId"]);
                    }

                    if (r["FK_LoadingPortId"] != null && r["FK_LoadingPortId"] != DBNull.Value)
                    {
                        item.FK_LoadingPortId = Convert.ToInt32(r["FK_LoadingPortId"]);
                    }

                    if (r["OrganizationName"] != null && r["OrganizationName"] != DBNull.Value)
                    {
                        item.OrganizationName = Convert.ToString(r["OrganizationName"]);
                    }

                    if (r["Destination"] != null && r["Destination"] != DBNull.Value)
                    {
                        item.Destination = Convert.ToString(r["Destination"]);
                    }

                    if (r["CountryOrOrigin"] != null && r["CountryOrOrigin"] != DBNull.Value)
                    {
                        item.CountryOrOrigin = Convert.ToString(r["CountryOrOrigin"]);
                    }

                    if (r["LoadingPortName"] != null && r["LoadingPortName"] != DBNull.Value)
                    {
                        item.LoadingPortName = Convert.ToString(r["LoadingPortName"]);
                    }

                    if (r["ProformaStatusName"] != null && r["ProformaStatusName"] != DBNull.Value)
                    {
                        item.ProformaStatusName = Convert.ToString(r["ProformaStatusName"]);
                    }

                    if (r["ProformaTypeId"] != null && r["ProformaTypeId"] != DBNull.Value)
                    {
                        item.ProformaTypeId = (Guid?)r["ProformaTypeId"];
                    }

                    if (r["ProformaTypeName"] != null && r["ProformaTypeName"] != DBNull.Value)
                    {
                        item.ProformaTypeName = Convert.ToString(r["ProformaTypeName"]);
                    }

                    list.Add(item);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lets the caller choose the columns and page through rows. Mapping is left to the ToList
        /// extension rather than the column checks used in GetListObject, so a narrow column list
        /// does not hit missing-column lookups in this method.
        /// </summary>
        public List<view_CRProforma> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                System.Data.DataTable table;
                // Any take of zero or less loads the full result and ignores skip. For example,
                // take 0 with skip 20 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string query = "SELECT " + columns + " FROM " + schema + ".[view_CRProforma] A " + condition;
                    table = _dataContext.GetData(query, parameters);
                }
                else
                {
                    string query = "SELECT " + columns + " FROM " + schema + ".[view_CRProforma] A " + condition;
                    // GetDataRows is called with skip before take, the reverse of this method's
                    // own parameter order. With take 10 and skip 20 it receives 20 then 10.
                    table = _dataContext.GetDataRows(query, skip, take, parameters);
                }
                // The whole conversion happens inside ToList, so any type or column mismatch
                // surfaces from that call.
                return table.ToList<view_CRProforma>();
            }
            catch
            {
                throw;
            }
        }

   
        /// <summary>
        /// Returns the first row that matches the condition, or null when none does. Later rows are
        /// ignored, so callers needing a specific row must make the condition or its ordering pick
        /// it.
        /// </summary>
        public view_CRProforma GetObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[view_CRProforma] A " + condition;
                System.Data.DataTable table = _dataContext.GetData(query, parameters);
                // The row count is checked first, so an empty result returns null without creating
                // an object.
                if (table.Rows.Count > 0)
                {
                    view_CRProforma item = new view_CRProforma();
                    // The loop body ends in return, so it runs for the first row only.
                    foreach (DataRow r in table.Rows)
                    {
                        if (r["ProformaId"] != null && r["ProformaId"] != DBNull.Value)
                        {
                            item.ProformaId = (Guid)r["ProformaId"];
                        }

                        if (r["PIno"] != null && r["PIno"] != DBNull.Value)
                        {
                            item.PIno = Convert.ToString(r["PIno"]);
                        }

                        if (r["FK_OrganizationId"] != null && r["FK_OrganizationId"] != DBNull.Value)
                        {
                            item.FK_OrganizationId = (Guid?)r["FK_OrganizationId"];
                        }

                        if (r["FK_DestinationId"] != null && r["FK_DestinationId"] != DBNull.Value)
                        {
                            item.FK_DestinationId = Convert.ToInt32(r["FK_DestinationId"]);
                        }

                        if (r["FK_CountryOfOriginId"] != null && r["FK_CountryOfOriginId"] != DBNull.Value)
                        {
                            item.FK_CountryOfOriginId = Convert.ToInt32(r["FK_CountryOfOriginId"]);
                        }

                        if (r["MoreInformation"] != null && r["MoreInformation"] != DBNull.Value)
                        {
                            item.MoreInformation = Convert.ToString(r["MoreInformation"]);
                        }

                        if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                        {
                            item.CreateUser = Convert.ToString(r["CreateUser"]);
                        }

                        if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                        {
                            item.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                        }

                        if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                        {
                            item.ModifyUser = Convert.ToString(r["ModifyUser"]);
                        }

                        if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                        {
                            item.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                        }

                        if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                        {
                            item.Inactive = Convert.ToBoolean(r["Inactive"]);
                        }

                        if (r["ProformaCode"] != null && r["ProformaCode"] != DBNull.Value)
                        {
                            item.ProformaCode = Convert.ToString(r["ProformaCode"]);
                        }

                        if (r["DeliveryDate"] != null && r["DeliveryDate"] != DBNull.Value)
                        {
                            item.DeliveryDate = Convert.ToDateTime(r["DeliveryDate"]);
                        }

                        if (r["FK_StatusId"] != null && r["FK_StatusId"] != DBNull.Value)
                        {
                            item.FK_StatusId = Convert.ToInt32(r["FK_StatusId"]);
                        }

                        if (r["FK_LoadingPortId"] != null && r["FK_LoadingPortId"] != DBNull.Value)
                        {
                            item.FK_LoadingPortId = Convert.ToInt32(r["FK_LoadingPortId"]);
                        }

                        if (r["OrganizationName"] != null && r["OrganizationName"] != DBNull.Value)
                        {
                            item.OrganizationName = Convert.ToString(r["OrganizationName"]);
                        }

                        if (r["Destination"] != null && r["Destination"] != DBNull.Value)
                        {
                            item.Destination = Convert.ToString(r["Destination"]);
                        }

                        if (r["CountryOrOrigin"] != null && r["CountryOrOrigin"] != DBNull.Value)
                        {
                            item.CountryOrOrigin = Convert.ToString(r["CountryOrOrigin"]);
                        }

                        if (r["LoadingPortName"] != null && r["LoadingPortName"] != DBNull.Value)
                        {
                            item.LoadingPortName = Convert.ToString(r["LoadingPortName"]);
                        }

                        if (r["ProformaStatusName"] != null && r["ProformaStatusName"] != DBNull.Value)
                        {
                            item.ProformaStatusName = Convert.ToString(r["ProformaStatusName"]);
                        }

                        if (r["ProformaTypeId"] != null && r["ProformaTypeId"] != DBNull.Value)
                        {
                            item.ProformaTypeId = (Guid?)r["ProformaTypeId"];
                        }

                        if (r["ProformaTypeName"] != null && r["ProformaTypeName"] != DBNull.Value)
                        {
                            item.ProformaTypeName = Convert.ToString(r["ProformaTypeName"]);
                        }

                        // Returning inside the loop means the row count does not matter past one.
                        // With three matching rows, only the first is mapped.
                        return item;
                    }
                }

                // Reached only when the query returned no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-row counterpart of GetListObjectLimit. The caller supplies the column list, and
        /// ToObject turns the table into one view_CRProforma.
        /// </summary>
        public view_CRProforma GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
        {
            try
            {
                string query = "SELECT " + columns + " FROM " + schema + ".[view_CRProforma] A " + condition;
                System.Data.DataTable table = _dataContext.GetData(query, parameters);
                if (table.Rows.Count > 0)
                {
                    // ToObject receives the whole table, not a single row. Which row it uses is
                    // decided inside that extension.
                    return table.ToObject<view_CRProforma>();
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
