/*
 * Stores and retrieves GLOrderMaterialRequirement rows, keyed by the Guid RequirementId, in a
 * schema named on each call, using the IDataContext supplied at construction. Reads either return
 * DataTables from GetData and GetDataRows, or map rows to objects through Query, QuerySingle,
 * ToList and ToObject. Writes send one statement per call through ExecuteNonQuery. Quantities and
 * status are written exactly as the caller sets them, with no arithmetic done here, and SkipDate
 * is the one value that goes through ConvertDateString. The list methods repeat the single-row
 * calls in order and stop at the first exception.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{   
	/// <summary>
	/// One instance is bound to one data context but not to a schema, so the same object can read
	/// and write [GLOrderMaterialRequirement] in several schemas.
	/// </summary>
	public class MGLordermaterialrequirement : IGLordermaterialrequirement
    {
        /// <summary>
        /// Shared by every method and assigned only in the constructor.
        /// </summary>
        private IDataContext _dataContext;
		/// <summary>
		/// Initializes a new instance ofclass
		/// </summary>
        public MGLordermaterialrequirement(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region LINQ extend methods

		/// <summary>
		/// Retrieve a database record and load it into a GLOrderMaterialRequirement table.
		/// </summary>
		/// <returns>Datatable</returns>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // Returns the whole table unfiltered; schema "dbo" produces SELECT * FROM
                // dbo.[GLOrderMaterialRequirement].
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderMaterialRequirement]");
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Retrieve a database record and load it into a GLOrderMaterialRequirement table.
		/// </summary>
		/// <returns>Datatable</returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // condition is added after a space and must include its own WHERE or ORDER BY. The
                // table carries no alias here, so references like A.Status do not resolve.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderMaterialRequirement] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Retrieve a list of GLOrderMaterialRequirement record and populates it to a GLOrderMaterialRequirement object.
		/// </summary>
		/// <returns>A List of GLOrderMaterialRequirement</returns>
		/// <remarks>
		/// Get a list of all GLOrderMaterialRequirement.
		/// </remarks>
        public List<GLOrderMaterialRequirement> GetListObject(string schema)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[GLOrderMaterialRequirement] A";
                // Every row of the table is mapped to an object and collected into a List.
                return _dataContext.Query<GLOrderMaterialRequirement>(strSQL).ToList();
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Retrieve a list of GLOrderMaterialRequirement record and populates it to a GLOrderMaterialRequirement object.
		/// </summary>
		/// <returns>A List of GLOrderMaterialRequirement</returns>
        public List<GLOrderMaterialRequirement> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[GLOrderMaterialRequirement] A " + condition;
                // Because the FROM clause declares alias A, condition may use it, e.g. "WHERE
                // A.FK_GLOrder = @FK_GLOrder". The values are converted by SqlParamBuilder.Build
                // before Query runs.
                return _dataContext.Query<GLOrderMaterialRequirement>(strSQL, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Retrieve a list of GLOrderMaterialRequirement with pagination.
		/// </summary>
		/// <param name="take">Take</param>
		/// <param name="skip">Skip</param>
		/// <param name="parameters">List of paramters</param>
        public List<GLOrderMaterialRequirement> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
				// columns is inserted verbatim, so the caller can fetch a subset such as
				// "A.RequirementId, A.RequiredQuantity" and ToList maps just those columns.
				DataTable data;
                // Zero or negative take means no paging: GetData returns all matching rows and
                // skip has no effect. Otherwise GetDataRows receives skip first, then take, so
                // take=50, skip=100 requests rows 101 to 150 of the result.
                if (take <= 0 || (take == 0 && skip == 0))
					data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderMaterialRequirement] A " + condition, parameters);
                else
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderMaterialRequirement] A " + condition, skip, take, parameters);
                // The same DataTable-to-list mapping serves both the paged and the unpaged branch.
                return data.ToList<GLOrderMaterialRequirement>();
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Populates a GLOrderMaterialRequirement object from a primary key.
		/// </summary>
		/// <returns>A single instance of GLOrderMaterialRequirement</returns>
		/// <remarks>
		/// Get a GLOrderMaterialRequirement by primary key
		/// </remarks>
        public GLOrderMaterialRequirement GetObject(string schema, Guid RequirementId)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[GLOrderMaterialRequirement] A WHERE RequirementId=@RequirementId ";
                // The Guid key is bound as @RequirementId through an anonymous object. Behaviour
                // on a missing or repeated key comes from QuerySingle.
                return _dataContext.QuerySingle<GLOrderMaterialRequirement>(strSQL, new { @RequirementId = RequirementId });
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Populates a GLOrderMaterialRequirement object from a condition.
		/// </summary>
        public GLOrderMaterialRequirement GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[GLOrderMaterialRequirement] A " + condition;
                // The caller's condition must single out one row, e.g. "WHERE A.FK_InventoryItem =
                // @FK_InventoryItem AND A.FK_GLOrder = @FK_GLOrder".
                return _dataContext.QuerySingle<GLOrderMaterialRequirement>(strSQL, SqlParamBuilder.Build(parameters));
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Populates a GLOrderMaterialRequirement object by sql command.
		/// </summary>
        public GLOrderMaterialRequirement GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderMaterialRequirement] A " + condition, parameters);
                // A query that finds nothing returns null, so no ToObject call is made on an empty
                // table; callers need a null check.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLOrderMaterialRequirement>();
                }
                return null;
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Insert GLOrderMaterialRequirement record
		/// </summary>
		/// <returns>If insert GLOrderMaterialRequirement complete return true, otherwise return false.</returns>
        public bool InsertOnSubmit(string schema, GLOrderMaterialRequirement _GLOrderMaterialRequirement)
        {
            try
            {
                // Eleven columns are bound by name through alternating name/value arguments.
                // RequirementId comes from the object, so it must be set beforehand.
                // RequiredQuantity, AvailableInStock and ToPurchaseQuantity are stored as given,
                // and this method does not derive one from the others.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderMaterialRequirement](RequirementId, FK_GLOrder, FK_GLProductionOrder, FK_InventoryItem, RequiredQuantity, AvailableInStock, ToPurchaseQuantity, FK_IVOrderDetail, Status, SkipUser, SkipDate) VALUES(@RequirementId, @FK_GLOrder, @FK_GLProductionOrder, @FK_InventoryItem, @RequiredQuantity, @AvailableInStock, @ToPurchaseQuantity, @FK_IVOrderDetail, @Status, @SkipUser, @SkipDate)"
                , "@RequirementId", _GLOrderMaterialRequirement.RequirementId, "@FK_GLOrder", _GLOrderMaterialRequirement.FK_GLOrder, "@FK_GLProductionOrder", _GLOrderMaterialRequirement.FK_GLProductionOrder, "@FK_InventoryItem", _GLOrderMaterialRequirement.FK_InventoryItem, "@RequiredQuantity", _GLOrderMaterialRequirement.RequiredQuantity, "@AvailableInStock", _GLOrderMaterialRequirement.AvailableInStock, "@ToPurchaseQuantity", _GLOrderMaterialRequirement.ToPurchaseQuantity, "@FK_IVOrderDetail", _GLOrderMaterialRequirement.FK_IVOrderDetail, "@Status", _GLOrderMaterialRequirement.Status, "@SkipUser", _GLOrderMaterialRequirement.SkipUser, "@SkipDate", _dataContext.ConvertDateString(_GLOrderMaterialRequirement.SkipDate));
                // Whatever count ExecuteNonQuery returns is ignored; this line runs only when the
                // insert did not throw.
                return true;
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Insert all GLOrderMaterialRequirement record
		/// </summary>
        public void InsertAllSubmit(string schema, List<GLOrderMaterialRequirement> _GLOrderMaterialRequirements)
        {
            // Inserts run one at a time in list order. An exception halts the loop, leaving
            // earlier rows in place as far as this method is concerned. An empty list is a no-op,
            // and a null list throws on entering foreach.
            foreach (GLOrderMaterialRequirement _GLOrderMaterialRequirement in _GLOrderMaterialRequirements)
            {
                this.InsertOnSubmit(schema, _GLOrderMaterialRequirement);
            }
        }

		/// <summary>
		/// Update GLOrderMaterialRequirement record
		/// </summary>
		/// <returns>The number of records have been updated.</returns>
        public int Update(string schema, GLOrderMaterialRequirement _GLOrderMaterialRequirement)
        {
            try
            {
                // RequirementId appears only in the WHERE clause, so the key cannot be changed
                // through this overload. Every other column, including Status, SkipUser and
                // SkipDate, is overwritten from the object.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderMaterialRequirement] SET FK_GLOrder=@FK_GLOrder, FK_GLProductionOrder=@FK_GLProductionOrder, FK_InventoryItem=@FK_InventoryItem, RequiredQuantity=@RequiredQuantity, AvailableInStock=@AvailableInStock, ToPurchaseQuantity=@ToPurchaseQuantity, FK_IVOrderDetail=@FK_IVOrderDetail, Status=@Status, SkipUser=@SkipUser, SkipDate=@SkipDate WHERE RequirementId=@RequirementId"
                , "@FK_GLOrder", _GLOrderMaterialRequirement.FK_GLOrder, "@FK_GLProductionOrder", _GLOrderMaterialRequirement.FK_GLProductionOrder, "@FK_InventoryItem", _GLOrderMaterialRequirement.FK_InventoryItem, "@RequiredQuantity", _GLOrderMaterialRequirement.RequiredQuantity, "@AvailableInStock", _GLOrderMaterialRequirement.AvailableInStock, "@ToPurchaseQuantity", _GLOrderMaterialRequirement.ToPurchaseQuantity, "@FK_IVOrderDetail", _GLOrderMaterialRequirement.FK_IVOrderDetail, "@Status", _GLOrderMaterialRequirement.Status, "@SkipUser", _GLOrderMaterialRequirement.SkipUser, "@SkipDate", _dataContext.ConvertDateString(_GLOrderMaterialRequirement.SkipDate), "@RequirementId", _GLOrderMaterialRequirement.RequirementId);
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Update all GLOrderMaterialRequirement record.
		/// </summary>
        public void UpdateAllSubmit(string schema, List<GLOrderMaterialRequirement> _GLOrderMaterialRequirements)
        {
            foreach (GLOrderMaterialRequirement _GLOrderMaterialRequirement in _GLOrderMaterialRequirements)
            {
                // Update results are not collected, so an item with an unknown RequirementId
                // changes nothing and raises no error.
                this.Update(schema, _GLOrderMaterialRequirement);
            }
        }

		/// <summary>
		/// Update GLOrderMaterialRequirement record
		/// </summary>
		/// <returns>The number of records have been updated.</returns>
        public int Update(string schema, GLOrderMaterialRequirement _GLOrderMaterialRequirement, string condition)
        {
            try
            {
                // This form also sets RequirementId and takes its WHERE clause entirely from
                // condition. Only the eleven bound names are available to condition, e.g. "WHERE
                // RequirementId=@RequirementId". With no condition, every row in the table
                // receives these values.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderMaterialRequirement] SET RequirementId=@RequirementId, FK_GLOrder=@FK_GLOrder, FK_GLProductionOrder=@FK_GLProductionOrder, FK_InventoryItem=@FK_InventoryItem, RequiredQuantity=@RequiredQuantity, AvailableInStock=@AvailableInStock, ToPurchaseQuantity=@ToPurchaseQuantity, FK_IVOrderDetail=@FK_IVOrderDetail, Status=@Status, SkipUser=@SkipUser, SkipDate=@SkipDate " + condition
                , "@RequirementId", _GLOrderMaterialRequirement.RequirementId, "@FK_GLOrder", _GLOrderMaterialRequirement.FK_GLOrder, "@FK_GLProductionOrder", _GLOrderMaterialRequirement.FK_GLProductionOrder, "@FK_InventoryItem", _GLOrderMaterialRequirement.FK_InventoryItem, "@RequiredQuantity", _GLOrderMaterialRequirement.RequiredQuantity, "@AvailableInStock", _GLOrderMaterialRequirement.AvailableInStock, "@ToPurchaseQuantity", _GLOrderMaterialRequirement.ToPurchaseQuantity, "@FK_IVOrderDetail", _GLOrderMaterialRequirement.FK_IVOrderDetail, "@Status", _GLOrderMaterialRequirement.Status, "@SkipUser", _GLOrderMaterialRequirement.SkipUser, "@SkipDate", _dataContext.ConvertDateString(_GLOrderMaterialRequirement.SkipDate));
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Delete GLOrderMaterialRequirement record
		/// </summary>
		/// <returns>The number of records have been deleted.</returns>
        public int DeleteOnSubmit(string schema, Guid RequirementId)
        {
            try
            {
                // Deletes by Guid key and returns the count ExecuteNonQuery reports.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderMaterialRequirement] WHERE RequirementId=@RequirementId"
                , "@RequirementId", RequirementId);
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Delete GLOrderMaterialRequirement record
		/// </summary>
		/// <returns>The number of records have been deleted.</returns>
        public int DeleteOnSubmit(string schema, GLOrderMaterialRequirement _GLOrderMaterialRequirement)
        {
            try
            {
                // The object supplies only its RequirementId; other property values do not affect
                // the delete.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderMaterialRequirement] WHERE RequirementId=@RequirementId"
                , "@RequirementId", _GLOrderMaterialRequirement.RequirementId);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Delete GLOrderMaterialRequirement record
		/// </summary>   
		/// <returns>The number of records have been deleted.</returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The caller's condition is the only filter, so passing an empty string removes
                // all rows. No alias exists in this statement.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderMaterialRequirement] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Delete all GLOrderMaterialRequirement record
		/// </summary>
        public void DeleteAllSubmit(string schema, List<GLOrderMaterialRequirement> _GLOrderMaterialRequirements)
        {
            foreach (GLOrderMaterialRequirement _GLOrderMaterialRequirement in _GLOrderMaterialRequirements)
            {
                // Each element is removed by its RequirementId through the object overload.
                // Returned counts are discarded, and an exception partway through leaves the
                // earlier deletes done.
                this.DeleteOnSubmit(schema, _GLOrderMaterialRequirement);
            }
        }
        #endregion
    }
}
