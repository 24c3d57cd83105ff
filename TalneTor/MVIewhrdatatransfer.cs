/*
 * Reads rows of the view_HRDataTransfer view under a caller-supplied schema through the injected
 * IDataContext, returning a DataTable, a list of view_HRDataTransfer objects or a single object.
 * Each query is built by joining the schema, the bracketed view name and an optional condition,
 * then run through GetData, or GetDataRows when a positive take asks for paging. GetObject and the
 * unfiltered and filtered list overloads map five columns by hand; the Limit variants convert
 * through the ToList and ToObject extensions, and exceptions pass to the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public class MVIewhrdatatransfer : IVIewhrdatatransfer
    {
        /// <summary>
        /// Set in the constructor and used by every query; the class holds no other state.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewhrdatatransfer(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region 26/02/2021
        //lay dl tra ve datatable
        public DataTable GetDataTable(string schema)
        {
            DataTable dataTable;
            try
            {
                // With schema "dbo" the text is "SELECT * FROM dbo.[view_HRDataTransfer]", sent
                // with no parameters.
                dataTable = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRDataTransfer]");
            }
            catch
            {
                // A bare throw rethrows the data context's exception with its original stack
                // trace.
                throw;
            }
            return dataTable;
        }
        //lay dl When CSDL thay doi    
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            DataTable dataTable;
            try
            {
                // The view is not aliased here, so the condition must use unqualified columns,
                // e.g. "WHERE Inactive = 0".
                dataTable = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRDataTransfer] " + condition, parameters);
            }
            catch
            {
                throw;
            }
            return dataTable;
        }
        //lay dl tra ve List<Domain>
        public List<ElleDor.view_HRDataTransfer> GetListObject(string schema)
        {
            DataTable dataTable = new DataTable();
            List<ElleDor.view_HRDataTransfer> list;
            try
            {

                // The mapping reads five named columns, and the DataRow indexer throws for an
                // absent column, so every column is selected.
                dataTable = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRDataTransfer]");
                list = new List<ElleDor.view_HRDataTransfer>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    list.Add(new ElleDor.view_HRDataTransfer()
                    {
                        Id = !(dataRow["Id"] == null || dataRow["Id"] == System.DBNull.Value) ? (Guid)dataRow["Id"] : default(Guid?),
                        DataConnection = !(dataRow["DataConnection"] == null || dataRow["DataConnection"] == System.DBNull.Value) ? Convert.ToString(dataRow["DataConnection"]) : default(string),
                        DataName = !(dataRow["DataName"] == null || dataRow["DataName"] == System.DBNull.Value) ? Convert.ToString(dataRow["DataName"]) : default(string),
                        Inactive = !(dataRow["Inactive"] == null || dataRow["Inactive"] == System.DBNull.Value) ? (bool?)Convert.ToBoolean(dataRow["Inactive"]) : default(bool?),
                        ConvertMaMay = !(dataRow["ConvertMaMay"] == null || dataRow["ConvertMaMay"] == System.DBNull.Value) ? Convert.ToString(dataRow["ConvertMaMay"]) : default(string),
                    });
                }
            }
            catch
            {
                throw;
            }
            return list;
        }
        //lay dl tra ve List<Domain> When CSDL thay doi
        public List<ElleDor.view_HRDataTransfer> GetListObject(string schema, string condition, params object[] parameters)
        {
            DataTable dataTable = new DataTable();
            List<ElleDor.view_HRDataTransfer> list;
            try
            {

                // The view is aliased A, so a condition such as "WHERE A.Inactive = 0 ORDER BY
                // A.DataName" can qualify columns; an empty result gives an empty list.
                dataTable = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRDataTransfer] A " + condition, parameters);
                list = new List<ElleDor.view_HRDataTransfer>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    list.Add(new ElleDor.view_HRDataTransfer()
                    {
                        Id = !(dataRow["Id"] == null || dataRow["Id"] == System.DBNull.Value) ? (Guid?)dataRow["Id"] : default(Guid?),
                        DataConnection = !(dataRow["DataConnection"] == null || dataRow["DataConnection"] == System.DBNull.Value) ? Convert.ToString(dataRow["DataConnection"]) : default(string),
                        DataName = !(dataRow["DataName"] == null || dataRow["DataName"] == System.DBNull.Value) ? Convert.ToString(dataRow["DataName"]) : default(string),
                        Inactive = !(dataRow["Inactive"] == null || dataRow["Inactive"] == System.DBNull.Value) ? (bool?)Convert.ToBoolean(dataRow["Inactive"]) : default(bool?),
                        ConvertMaMay = !(dataRow["ConvertMaMay"] == null || dataRow["ConvertMaMay"] == System.DBNull.Value) ? Convert.ToString(dataRow["ConvertMaMay"]) : default(string),
                    });
                }
            }
            catch
            {
                throw;
            }
            return list;
        }

        //lay dl tra ve List<Domain> Limit theo take,skip,condition,order by
        public List<ElleDor.view_HRDataTransfer> GetListObjectLimit(string schema, string columns, string condition, Int32 take, Int32 skip, params object[] parameters)
        {
            DataTable dataTable = new DataTable();
            try
            {
                // Take of zero or less returns the full filtered result with skip ignored; take 10
                // with skip 30 passes skip 30 and take 10 to GetDataRows. The columns string goes
                // verbatim between SELECT and FROM.
                if (take <= 0 || (take == 0 && skip == 0))
                    dataTable = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRDataTransfer] A " + condition, parameters);
                else
                    dataTable = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRDataTransfer] A " + condition, skip, take, parameters);
                // Conversion goes through the ToList extension rather than the per-column mapping
                // used by GetListObject.
                return dataTable.ToList<ElleDor.view_HRDataTransfer>();
            }
            catch
            {
                throw;
            }
        }

        //lay 1 domain
        public ElleDor.view_HRDataTransfer GetObject(string schema, string condition, params object[] parameters)
        {
            DataTable dataTable = new DataTable();
            try
            {

                // Only the first returned row is used, so an ORDER BY in the condition decides
                // which row is returned when several match.
                dataTable = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRDataTransfer] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    ElleDor.view_HRDataTransfer group = new ElleDor.view_HRDataTransfer();
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        group.Id = !(dataRow["Id"] == null || dataRow["Id"] == System.DBNull.Value) ? (Guid?)dataRow["Id"] : default(Guid?);
                        group.DataConnection = !(dataRow["DataConnection"] == null || dataRow["DataConnection"] == System.DBNull.Value) ? Convert.ToString(dataRow["DataConnection"]) : default(string);
                        group.DataName = !(dataRow["DataName"] == null || dataRow["DataName"] == System.DBNull.Value) ? Convert.ToString(dataRow["DataName"]) : default(string);
                        group.Inactive = !(dataRow["Inactive"] == null || dataRow["Inactive"] == System.DBNull.Value) ? (bool?)Convert.ToBoolean(dataRow["Inactive"]) : default(bool?);
                        group.ConvertMaMay = !(dataRow["ConvertMaMay"] == null || dataRow["ConvertMaMay"] == System.DBNull.Value) ? Convert.ToString(dataRow["ConvertMaMay"]) : default(string);
                        // The break stops after the first row; later rows are ignored.
                        break;
                    }
                    return group;
                }
                // No matching row gives null, so callers must check before use.
                return null;
            }
            catch
            {
                throw;
            }
        }




        //lay 1 domain
        public ElleDor.view_HRDataTransfer GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            DataTable dataTable = new DataTable();
            try
            {
                // Like GetObject but with a caller-chosen column list and conversion through
                // ToObject; returns null when nothing matches.
                dataTable = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRDataTransfer] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<ElleDor.view_HRDataTransfer>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
