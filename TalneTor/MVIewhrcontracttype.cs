/*
 * Reads rows of the view_HRContractType view under a caller-supplied schema through the injected
 * IDataContext, returning them as a DataTable, a list of view_HRContractType objects or a single
 * object. Each method builds its SELECT by joining the schema, the bracketed view name and an
 * optional condition string, then passes the text and any parameters to GetData, or to GetDataRows
 * when paging. The unfiltered and filtered list overloads and GetObject map each column by hand,
 * while the Limit variants convert through the ToList and ToObject extensions. Exceptions from the
 * data context reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public class MVIewhrcontracttype : IVIewhrcontracttype
    {
        /// <summary>
        /// The only state the class keeps; it is set in the constructor and used by every query, so
        /// no rows are cached between calls.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewhrcontracttype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region 05/02/2022
        //lay dl tra ve datatable
        public DataTable GetDataTable(string schema)
        {
            DataTable dataTable;
            try
            {
                // The schema is placed before the bracketed view name, so "dbo" gives "SELECT *
                // FROM dbo.[view_HRContractType]"; no filter or parameters are sent.
                dataTable = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRContractType]");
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
                // This overload does not alias the view as A, so the condition must use
                // unqualified column names; it is appended after a space, e.g. "WHERE Inactive =
                // 0" gives "SELECT * FROM dbo.[view_HRContractType] WHERE Inactive = 0".
                dataTable = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRContractType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
            return dataTable;
        }
        //lay dl tra ve List<Domain>
        public List<ElleDor.view_HRContractType> GetListObject(string schema)
        {
            DataTable dataTable = new DataTable();
            List<ElleDor.view_HRContractType> list;
            try
            {

                // The mapping below reads ten columns by name, and the DataRow indexer throws when
                // a column is absent, so the query has to return all of them; selecting every
                // column does that.
                dataTable = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRContractType]");
                list = new List<ElleDor.view_HRContractType>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // Each property is checked for both null and DBNull before converting, so a
                    // database NULL becomes null for the string and nullable properties and
                    // Guid.Empty for ContractTypeId. The direct Guid cast throws
                    // InvalidCastException for any other column type, and Convert.ToInt32 rounds a
                    // fractional Month half to even, so 2.5 gives 2 and 3.5 gives 4.
                    list.Add(new ElleDor.view_HRContractType()
                    {
                        ContractTypeId = !(dataRow["ContractTypeId"] == null || dataRow["ContractTypeId"] == System.DBNull.Value) ? (Guid)dataRow["ContractTypeId"] : default(Guid),
                        ContractTypeName = !(dataRow["ContractTypeName"] == null || dataRow["ContractTypeName"] == System.DBNull.Value) ? Convert.ToString(dataRow["ContractTypeName"]) : default(string),
                        FilePath = !(dataRow["FilePath"] == null || dataRow["FilePath"] == System.DBNull.Value) ? Convert.ToString(dataRow["FilePath"]) : default(string),
                        FileNameWithExt = !(dataRow["FileNameWithExt"] == null || dataRow["FileNameWithExt"] == System.DBNull.Value) ? Convert.ToString(dataRow["FileNameWithExt"]) : default(string),
                        CreateDate = !(dataRow["CreateDate"] == null || dataRow["CreateDate"] == System.DBNull.Value) ? (DateTime?)Convert.ToDateTime(dataRow["CreateDate"]) : default(DateTime?),
                        CreateUser = !(dataRow["CreateUser"] == null || dataRow["CreateUser"] == System.DBNull.Value) ? Convert.ToString(dataRow["CreateUser"]) : default(string),
                        Inactive = !(dataRow["Inactive"] == null || dataRow["Inactive"] == System.DBNull.Value) ? (bool?)Convert.ToBoolean(dataRow["Inactive"]) : default(bool?),
                        Month = !(dataRow["Month"] == null || dataRow["Month"] == System.DBNull.Value) ? (int?)Convert.ToInt32(dataRow["Month"]) : default(int?),
                        FullName = !(dataRow["FullName"] == null || dataRow["FullName"] == System.DBNull.Value) ? Convert.ToString(dataRow["FullName"]) : default(string),
                        ContractTypeFullName = !(dataRow["ContractTypeFullName"] == null || dataRow["ContractTypeFullName"] == System.DBNull.Value) ? Convert.ToString(dataRow["ContractTypeFullName"]) : default(string),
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
        public List<ElleDor.view_HRContractType> GetListObject(string schema, string condition, params object[] parameters)
        {
            DataTable dataTable = new DataTable();
            List<ElleDor.view_HRContractType> list;
            try
            {

                // The view is aliased A here, so a condition can qualify columns, e.g. "WHERE
                // A.Inactive = 0 ORDER BY A.ContractTypeName"; rows are added in the order the
                // table returns them, and an empty result gives an empty list, not null.
                dataTable = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRContractType] A " + condition, parameters);
                list = new List<ElleDor.view_HRContractType>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    list.Add(new ElleDor.view_HRContractType()
                    {
                        ContractTypeId = !(dataRow["ContractTypeId"] == null || dataRow["ContractTypeId"] == System.DBNull.Value) ? (Guid)dataRow["ContractTypeId"] : default(Guid),
                        ContractTypeName = !(dataRow["ContractTypeName"] == null || dataRow["ContractTypeName"] == System.DBNull.Value) ? Convert.ToString(dataRow["ContractTypeName"]) : default(string),
                        FilePath = !(dataRow["FilePath"] == null || dataRow["FilePath"] == System.DBNull.Value) ? Convert.ToString(dataRow["FilePath"]) : default(string),
                        FileNameWithExt = !(dataRow["FileNameWithExt"] == null || dataRow["FileNameWithExt"] == System.DBNull.Value) ? Convert.ToString(dataRow["FileNameWithExt"]) : default(string),
                        CreateDate = !(dataRow["CreateDate"] == null || dataRow["CreateDate"] == System.DBNull.Value) ? (DateTime?)Convert.ToDateTime(dataRow["CreateDate"]) : default(DateTime?),
                        CreateUser = !(dataRow["CreateUser"] == null || dataRow["CreateUser"] == System.DBNull.Value) ? Convert.ToString(dataRow["CreateUser"]) : default(string),
                        Inactive = !(dataRow["Inactive"] == null || dataRow["Inactive"] == System.DBNull.Value) ? (bool?)Convert.ToBoolean(dataRow["Inactive"]) : default(bool?),
                        Month = !(dataRow["Month"] == null || dataRow["Month"] == System.DBNull.Value) ? (int?)Convert.ToInt32(dataRow["Month"]) : default(int?),
                        FullName = !(dataRow["FullName"] == null || dataRow["FullName"] == System.DBNull.Value) ? Convert.ToString(dataRow["FullName"]) : default(string),
                        ContractTypeFullName = !(dataRow["ContractTypeFullName"] == null || dataRow["ContractTypeFullName"] == System.DBNull.Value) ? Convert.ToString(dataRow["ContractTypeFullName"]) : default(string),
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
        public List<ElleDor.view_HRContractType> GetListObjectLimit(string schema, string columns, string condition, Int32 take, Int32 skip, params object[] parameters)
        {
            DataTable dataTable = new DataTable();
            try
            {
                // Any take of zero or less loads the whole filtered result and ignores skip, so
                // take 0 with skip 40 returns every row; a positive take, such as 20 with skip 40,
                // sends the same text to GetDataRows with skip 40 and take 20. The columns string
                // is inserted verbatim between SELECT and FROM, e.g. "A.ContractTypeId,
                // A.ContractTypeName".
                if (take <= 0 || (take == 0 && skip == 0))
                    dataTable = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRContractType] A " + condition, parameters);
                else
                    dataTable = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRContractType] A " + condition, skip, take, parameters);
                // Conversion goes through the ToList extension rather than the per-column mapping
                // used by GetListObject.
                return dataTable.ToList<ElleDor.view_HRContractType>();
            }
            catch
            {
                throw;
            }
        }

        //lay 1 domain
        public ElleDor.view_HRContractType GetObject(string schema, string condition, params object[] parameters)
        {
            DataTable dataTable = new DataTable();
            try
            {

                // Same A-aliased query as the filtered GetListObject; since only one row is kept,
                // a condition that can match several rows needs an ORDER BY to decide which one is
                // returned.
                dataTable = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRContractType] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    ElleDor.view_HRContractType group = new ElleDor.view_HRContractType();
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        group.ContractTypeId = !(dataRow["ContractTypeId"] == null || dataRow["ContractTypeId"] == System.DBNull.Value) ? (Guid)dataRow["ContractTypeId"] : default(Guid);
                        group.ContractTypeName = !(dataRow["ContractTypeName"] == null || dataRow["ContractTypeName"] == System.DBNull.Value) ? Convert.ToString(dataRow["ContractTypeName"]) : default(string);
                        group.FilePath = !(dataRow["FilePath"] == null || dataRow["FilePath"] == System.DBNull.Value) ? Convert.ToString(dataRow["FilePath"]) : default(string);
                        group.FileNameWithExt = !(dataRow["FileNameWithExt"] == null || dataRow["FileNameWithExt"] == System.DBNull.Value) ? Convert.ToString(dataRow["FileNameWithExt"]) : default(string);
                        group.CreateDate = !(dataRow["CreateDate"] == null || dataRow["CreateDate"] == System.DBNull.Value) ? (DateTime?)Convert.ToDateTime(dataRow["CreateDate"]) : default(DateTime?);
                        group.CreateUser = !(dataRow["CreateUser"] == null || dataRow["CreateUser"] == System.DBNull.Value) ? Convert.ToString(dataRow["CreateUser"]) : default(string);
                        group.Inactive = !(dataRow["Inactive"] == null || dataRow["Inactive"] == System.DBNull.Value) ? (bool?)Convert.ToBoolean(dataRow["Inactive"]) : default(bool?);
                        group.Month = !(dataRow["Month"] == null || dataRow["Month"] == System.DBNull.Value) ? (int?)Convert.ToInt32(dataRow["Month"]) : default(int?);
                        group.FullName = !(dataRow["FullName"] == null || dataRow["FullName"] == System.DBNull.Value) ? Convert.ToString(dataRow["FullName"]) : default(string);
                        group.ContractTypeFullName = !(dataRow["ContractTypeFullName"] == null || dataRow["ContractTypeFullName"] == System.DBNull.Value) ? Convert.ToString(dataRow["ContractTypeFullName"]) : default(string);
                        // The break ends the loop after the first row, so the returned object
                        // reflects only that row and the rest are ignored.
                        break;
                    }
                    return group;
                }
                // An empty result gives null rather than an empty object, so callers must check
                // the return value.
                return null;
            }
            catch
            {
                throw;
            }
        }




        //lay 1 domain
        public ElleDor.view_HRContractType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            DataTable dataTable = new DataTable();
            try
            {
                // Like GetObject but with a caller-chosen column list and conversion through the
                // ToObject extension; no matching row gives null.
                dataTable = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRContractType] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<ElleDor.view_HRContractType>();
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
