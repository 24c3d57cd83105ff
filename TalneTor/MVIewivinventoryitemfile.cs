/*
 * Reads rows from the view_IVInventoryItemFile view in a caller-chosen schema through an injected
 * IDataContext and returns them as a DataTable, a list, or one view_IVInventoryItemFile object.
 * Every method sends a single SELECT built by joining the schema, the bracketed view name and an
 * optional caller-written clause, with the parameters passed straight through. GetListObject and
 * GetObject copy seven named columns by hand and skip any that are DBNull. The Limit methods
 * select caller-named columns and convert the table with ToList or ToObject. The only state is the
 * data context given to the constructor.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor{
    public class MVIewivinventoryitemfile: IVIewivinventoryitemfile{
        /// <summary>
        /// Assigned only in the constructor, so all calls on one instance share this data context.
        /// </summary>
        IDataContext _dataContext;
        public MVIewivinventoryitemfile(IDataContext dataContext){ 
            _dataContext = dataContext;
        }

        /// <summary>
        /// Unfiltered read of the whole view. The empty object array binds no parameters.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try{
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryItemFile]", new object[] { });
            }
            catch{
                // throw with no operand rethrows the caught exception unchanged, so failures from
                // GetData surface to the caller as is.
                throw;
            }
        }
        /// <summary>
        /// The condition follows the view name after a single space and has no table alias to refer
        /// to, so write it against bare column names.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try{
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryItemFile] " + condition, parameters);
            }
            catch{
                throw;
            }
        }

        /// <summary>
        /// Returns an empty list, not null, when the view has no rows.
        /// </summary>
        public List<view_IVInventoryItemFile> GetListObject(string schema)
        {
            try{
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryItemFile]", new object[] { });
                List<view_IVInventoryItemFile> objlst_out = new List<view_IVInventoryItemFile>();
                view_IVInventoryItemFile obj;
                foreach (DataRow r in dt.Rows)
                {
                    obj = new view_IVInventoryItemFile();
                    // A column holding DBNull is skipped, leaving the property at its default.
                    // InventoryFileId and FK_ReferId use direct unboxing casts, so a value stored
                    // as anything other than a Guid throws InvalidCastException.
                    if (r["InventoryFileId"] != null && r["InventoryFileId"] != DBNull.Value)
                            obj.InventoryFileId = (Guid)r["InventoryFileId"];
                    if (r["FilePath"] != null && r["FilePath"] != DBNull.Value)
                            obj.FilePath = Convert.ToString(r["FilePath"]);
                    if (r["FileNameWithExt"] != null && r["FileNameWithExt"] != DBNull.Value)
                            obj.FileNameWithExt = Convert.ToString(r["FileNameWithExt"]);
                    // Convert.ToDateTime accepts a stored DateTime or a parseable string; an
                    // unparseable string throws FormatException.
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                            obj.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                            obj.CreateUser = Convert.ToString(r["CreateUser"]);
                    // FK_ReferId is read the same way as InventoryFileId, so a DBNull here leaves
                    // it at its default value.
                    if (r["FK_ReferId"] != null && r["FK_ReferId"] != DBNull.Value)
                            obj.FK_ReferId = (Guid)r["FK_ReferId"];
                    if (r["CreateFullName"] != null && r["CreateFullName"] != DBNull.Value)
                            obj.CreateFullName = Convert.ToString(r["CreateFullName"]);

                    objlst_out.Add(obj);    
                }
                return objlst_out;
            }
            catch{
                throw;
            }
        }
        
        /// <summary>
        /// The view is aliased A and only A.* is returned, so the condition can use A.Column, and
        /// joined tables add no columns to the result.
        /// </summary>
        public List<view_IVInventoryItemFile> GetListObject(string schema, string condition, params object[] parameters)
        {
            try{
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVInventoryItemFile] A " + condition, parameters);
                List<view_IVInventoryItemFile> objlst_out = new List<view_IVInventoryItemFile>();
                view_IVInventoryItemFile obj;
                foreach (DataRow r in dt.Rows)
                {
                    obj = new view_IVInventoryItemFile();
                    if (r["InventoryFileId"] != null && r["InventoryFileId"] != DBNull.Value)
                            obj.InventoryFileId = (Guid)r["InventoryFileId"];
                    if (r["FilePath"] != null && r["FilePath"] != DBNull.Value)
                            obj.FilePath = Convert.ToString(r["FilePath"]);
                    if (r["FileNameWithExt"] != null && r["FileNameWithExt"] != DBNull.Value)
                            obj.FileNameWithExt = Convert.ToString(r["FileNameWithExt"]);
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                            obj.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                            obj.CreateUser = Convert.ToString(r["CreateUser"]);
                    if (r["FK_ReferId"] != null && r["FK_ReferId"] != DBNull.Value)
                            obj.FK_ReferId = (Guid)r["FK_ReferId"];
                    if (r["CreateFullName"] != null && r["CreateFullName"] != DBNull.Value)
                            obj.CreateFullName = Convert.ToString(r["CreateFullName"]);

                    objlst_out.Add(obj);    
                }
                return objlst_out;
            }
            catch{
                throw;
            }
        }
        
        /// <summary>
        /// columns goes verbatim into the SELECT list. Properties of columns not selected are left
        /// to whatever ToList does with them.
        /// </summary>
        public List<view_IVInventoryItemFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try{
                DataTable dt;
                // A take of zero or less fetches every row and ignores skip. For example, take 10
                // with skip 30 pages through GetDataRows with 30 and then 10.
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryItemFile] A " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryItemFile] A " + condition, skip, take, parameters);
                return dt.ToList<view_IVInventoryItemFile>();
            }
            catch{
                throw;
            }
        }

        /// <summary>
        /// Returns null for an empty result; otherwise builds the object from the first row only.
        /// </summary>
        public view_IVInventoryItemFile GetObject(string schema, string condition, params object[] parameters)
        {
            try{
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVInventoryItemFile] A " + condition, parameters);
                view_IVInventoryItemFile obj;
                if(dt.Rows.Count > 0)
                {
                    obj = new view_IVInventoryItemFile();
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["InventoryFileId"] != null && r["InventoryFileId"] != DBNull.Value)
                            obj.InventoryFileId = (Guid)r["InventoryFileId"];
                        if (r["FilePath"] != null && r["FilePath"] != DBNull.Value)
                            obj.FilePath = Convert.ToString(r["FilePath"]);
                        if (r["FileNameWithExt"] != null && r["FileNameWithExt"] != DBNull.Value)
                            obj.FileNameWithExt = Convert.ToString(r["FileNameWithExt"]);
                        if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                            obj.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                        if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                            obj.CreateUser = Convert.ToString(r["CreateUser"]);
                        if (r["FK_ReferId"] != null && r["FK_ReferId"] != DBNull.Value)
                            obj.FK_ReferId = (Guid)r["FK_ReferId"];
                        if (r["CreateFullName"] != null && r["CreateFullName"] != DBNull.Value)
                            obj.CreateFullName = Convert.ToString(r["CreateFullName"]);

                        // Stops after mapping the first row, so with several matches the result
                        // depends on the row order set by the condition.
                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch{
                throw;
            }
        }
        
        /// <summary>
        /// Selects only the requested columns and returns null when nothing matches; otherwise
        /// ToObject builds the result from the table.
        /// </summary>
        public view_IVInventoryItemFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try{
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryItemFile] A " + condition, parameters);
                if(dt.Rows.Count > 0)
                    return dt.ToObject<view_IVInventoryItemFile>();
                return null;
            }
            catch{
                throw;
            }
        }

    }
}
