/*
 * Reads and writes rows of the CPComplaint table inside a schema the caller names, building each
 * SQL statement as a string and passing it to the injected IDataContext. Parameters travel as one
 * flat list of alternating names and values. Read methods do one of three things: return the raw
 * DataTable, map every row field by field into CPComplaint objects, or hand mapping to the
 * ToList/ToObject extensions when the caller picks the columns. Write methods touch one complaint
 * per call, and the *AllSubmit methods loop over a list calling them in order. The only shared
 * state is the data context, and no method swallows an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// CRUD operation in CPComplaint Class
    /// </summary>
    public class MCPcomplaint: ICPcomplaint
	{
		
		/// <summary>
		/// Set once by the constructor and used by every query and command below, so all calls on
		/// one instance go through the same context. Nothing here checks it for null; a null
		/// context would surface as a NullReferenceException on the first call.
		/// </summary>
		private IDataContext _dataContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="MCPcomplaint"/> class.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        public MCPcomplaint(IDataContext dataContext)
        {
			// The context is stored as given, with no copy or validation, so its connection and
			// any transaction state belong to whoever created it.
			_dataContext = dataContext;
        }
        
		/// <summary>
        /// Gets the CPComplaint's data table.
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <returns></returns>
        public DataTable GetDataTable(string schema)
        {
            // The catch below only rethrows, so this try has no effect on results; exceptions
            // reach the caller exactly as GetData raised them.
            try
            {
                // The schema text is placed directly before the bracketed table name, so "dbo"
                // yields "SELECT * FROM dbo.[CPComplaint]". Array.Empty supplies an empty
                // parameter list because the statement has no placeholders.
                DataTable dt= _dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaint]", Array.Empty<object>());
			    return dt;

            }
            catch
            {

                // A bare throw rethrows the original exception with its stack trace intact, unlike
                // "throw ex", which would reset it.
                throw;

            }
        }
       
		/// <summary>
        /// Gets the CPComplaint's data table.
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <param name="condition">The condition.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            // As in the other readers, the catch only rethrows and does not change what the caller
            // sees.
            try
            {
                // The condition is appended after a space with no table alias, so it must name
                // columns directly, e.g. "WHERE ComplaintCategoryID=@c" with parameters "@c", 3.
                // An empty condition returns the whole table, the same as the one-argument
                // overload.
                DataTable dt= _dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaint] " + condition, parameters);
			    return dt;

            }
            catch
            {

                throw;

            }
        }
        
		/// <summary>
        /// Gets the CPComplaint's list.
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <returns></returns>
        public List<CPComplaint> GetListObject(string schema)
        {
            // Builds complaint objects from every row of the table; the result is empty, not null,
            // when the table has no rows.
            try
            {
                // SELECT * is needed here because the mapping below reads every column by name,
                // and a DataRow indexer throws ArgumentException for a column the result set does
                // not contain.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaint]", Array.Empty<object>());
                // A new list is created per call, so callers own it and may change it freely.
                List<CPComplaint> _cpComplaints = new List<CPComplaint>();
                CPComplaint _cpComplaintData;
                // Rows are mapped in the order the database returned them; no ORDER BY is added,
                // so that order is not fixed.
                foreach (DataRow r in dt.Rows)
                {
                    // A fresh object per row keeps values from one row from leaking into the next;
                    // a column skipped as NULL leaves that property at whatever a new CPComplaint
                    // holds.
                    _cpComplaintData = new CPComplaint();
					// Each column is copied only when it holds a value, so a database NULL becomes
					// "not assigned" rather than a conversion error.
					if (r["ComplaintID"] != null && r["ComplaintID"] != DBNull.Value)
					{
						// This is an unboxing cast, not a conversion, so it only succeeds when the
						// column comes back as a 64-bit integer; an int or decimal column would
						// throw InvalidCastException.
						_cpComplaintData.ComplaintID = (Int64)r["ComplaintID"];
					}
					if (r["ComplaintCode"] != null && r["ComplaintCode"] != DBNull.Value)
					{
						// Convert.ToString turns any non-null value into its text form, so a
						// numeric code column would still map, e.g. 42 becomes "42".
						_cpComplaintData.ComplaintCode = Convert.ToString(r["ComplaintCode"]);
					}
					if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
					{
						// Convert.ToDateTime passes a DateTime through unchanged and parses a
						// string with the current culture, so a text date column maps only if it
						// is written in that culture's format.
						_cpComplaintData.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
					}
					if (r["CreatedByUserID"] != null && r["CreatedByUserID"] != DBNull.Value)
					{
						_cpComplaintData.CreatedByUserID = Convert.ToString(r["CreatedByUserID"]);
					}
					if (r["CustomerDataID"] != null && r["CustomerDataID"] != DBNull.Value)
					{
						// Like ComplaintID, the Guid fields are unboxed directly and require the
						// column to return a Guid value; a string holding a Guid would throw
						// InvalidCastException.
						_cpComplaintData.CustomerDataID = (Guid)r["CustomerDataID"];
					}
					if (r["OrderID"] != null && r["OrderID"] != DBNull.Value)
					{
						_cpComplaintData.OrderID = (Guid)r["OrderID"];
					}
					if (r["ProductName"] != null && r["ProductName"] != DBNull.Value)
					{
						_cpComplaintData.ProductName = Convert.ToString(r["ProductName"]);
					}
					if (r["ManufacturingDate"] != null && r["ManufacturingDate"] != DBNull.Value)
					{
						_cpComplaintData.ManufacturingDate = Convert.ToDateTime(r["ManufacturingDate"]);
					}
					if (r["ExpiryDate"] != null && r["ExpiryDate"] != DBNull.Value)
					{
						_cpComplaintData.ExpiryDate = Convert.ToDateTime(r["ExpiryDate"]);
					}
					if (r["LotNumber"] != null && r["LotNumber"] != DBNull.Value)
					{
						_cpComplaintData.LotNumber = Convert.ToString(r["LotNumber"]);
					}
					if (r["PackagingType"] != null && r["PackagingType"] != DBNull.Value)
					{
						_cpComplaintData.PackagingType = Convert.ToString(r["PackagingType"]);
					}
					if (r["PackingSpec"] != null && r["PackingSpec"] != DBNull.Value)
					{
						_cpComplaintData.PackingSpec = Convert.ToString(r["PackingSpec"]);
					}
					if (r["ShippedQuantity"] != null && r["ShippedQuantity"] != DBNull.Value)
					{
						// Convert.ToInt32 accepts other numeric types, rounding halves to the even
						// neighbour (2.5 gives 2, 3.5 gives 4), and throws OverflowException
						// beyond the int range.
						_cpComplaintData.ShippedQuantity = Convert.ToInt32(r["ShippedQuantity"]);
					}
					if (r["CustomerStockQuantity"] != null && r["CustomerStockQuantity"] != DBNull.Value)
					{
						_cpComplaintData.CustomerStockQuantity = Convert.ToInt32(r["CustomerStockQuantity"]);
					}
					if (r["ContainerNumber"] != null && r["ContainerNumber"] != DBNull.Value)
					{
						_cpComplaintData.ContainerNumber = Convert.ToString(r["ContainerNumber"]);
					}
					if (r["SealNumber"] != null && r["SealNumber"] != DBNull.Value)
					{
						_cpComplaintData.SealNumber = Convert.ToString(r["SealNumber"]);
					}
					if (r["ExportDate"] != null && r["ExportDate"] != DBNull.Value)
					{
						_cpComplaintData.ExportDate = Convert.ToDateTime(r["ExportDate"]);
					}
					if (r["ComplaintQuantity"] != null && r["ComplaintQuantity"] != DBNull.Value)
					{
						_cpComplaintData.ComplaintQuantity = Convert.ToInt32(r["ComplaintQuantity"]);
					}
					if (r["ComplaintDescription"] != null && r["ComplaintDescription"] != DBNull.Value)
					{
						_cpComplaintData.ComplaintDescription = Convert.ToString(r["ComplaintDescription"]);
					}
					if (r["ComplaintCategoryID"] != null && r["ComplaintCategoryID"] != DBNull.Value)
					{
						_cpComplaintData.ComplaintCategoryID = Convert.ToInt32(r["ComplaintCategoryID"]);
					}
					if (r["QualityNote"] != null && r["QualityNote"] != DBNull.Value)
					{
						_cpComplaintData.QualityNote = Convert.ToString(r["QualityNote"]);
					}
					if (r["ComplaintPriorityID"] != null && r["ComplaintPriorityID"] != DBNull.Value)
					{
						_cpComplaintData.ComplaintPriorityID = Convert.ToInt32(r["ComplaintPriorityID"]);
					}
					if (r["AssignedToUserID"] != null && r["AssignedToUserID"] != DBNull.Value)
					{
						_cpComplaintData.AssignedToUserID = Convert.ToString(r["AssignedToUserID"]);
					}
					if (r["ComplaintMethodID"] != null && r["ComplaintMethodID"] != DBNull.Value)
					{
						_cpComplaintData.ComplaintMethodID = Convert.ToInt32(r["ComplaintMethodID"]);
					}
					if (r["ResolutionNote"] != null && r["ResolutionNote"] != DBNull.Value)
					{
						_cpComplaintData.ResolutionNote = Convert.ToString(r["ResolutionNote"]);
					}
					if (r["CompensateAmount"] != null && r["CompensateAmount"] != DBNull.Value)
					{
						// Convert.ToDecimal keeps the exact stored value for decimal and money
						// columns, so amounts are not rounded in this mapping.
						_cpComplaintData.CompensateAmount = Convert.ToDecimal(r["CompensateAmount"]);
					}
					if (r["ApprovedByUserID"] != null && r["ApprovedByUserID"] != DBNull.Value)
					{
						_cpComplaintData.ApprovedByUserID = Convert.ToString(r["ApprovedByUserID"]);
					}
					if (r["ApprovedDate"] != null && r["ApprovedDate"] != DBNull.Value)
					{
						_cpComplaintData.ApprovedDate = Convert.ToDateTime(r["ApprovedDate"]);
					}
					if (r["ManagerNote"] != null && r["ManagerNote"] != DBNull.Value)
					{
						_cpComplaintData.ManagerNote = Convert.ToString(r["ManagerNote"]);
					}
					if (r["CurrentComplaintStatusID"] != null && r["CurrentComplaintStatusID"] != DBNull.Value)
					{
						_cpComplaintData.CurrentComplaintStatusID = Convert.ToInt32(r["CurrentComplaintStatusID"]);
					}
					// Each object is added only after all columns are copied, so a conversion
					// failure on any column aborts the whole call and no partial list is returned.
					_cpComplaints.Add(_cpComplaintData);
                }
                // The list holds one object per row, e.g. a table with 3 rows gives a list of 3
                // complaints.
                return _cpComplaints;

            }

            catch
            {

                // Any exception from the query or from a cast in the mapping is rethrown
                // unchanged.
                throw;

            }

        }
        
		/// <summary>
        /// Gets the CPComplaint's list.
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <param name="condition">The condition.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        public List<CPComplaint> GetListObject(string schema, string condition, params object[] parameters)
        {
            // Same mapping as the schema-only overload, but the table is aliased A so the caller's
            // condition can filter on it or join other tables.
            try
            {
                // Selecting A.* rather than * keeps only CPComplaint's own columns even when the
                // condition adds joins, so the column names read below still match. For example,
                // "WHERE A.ComplaintPriorityID=@p" with parameters "@p", 2 returns complaints of
                // priority 2.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CPComplaint] A " + condition, parameters);
                List<CPComplaint> _cpComplaints = new List<CPComplaint>();
                CPComplaint _cpComplaintData;
                // When a join in the condition matches one complaint several times, it appears
                // that many times in the result, since rows are not de-duplicated.
                foreach (DataRow r in dt.Rows)
                {
                    _cpComplaintData = new CPComplaint();
					// Same NULL rule as the other readers: a missing value leaves the property at
					// its initial value.
					if (r["ComplaintID"] != null && r["ComplaintID"] != DBNull.Value)
					{
						// As in every mapper here, ComplaintID must arrive as a 64-bit integer for
						// this unboxing to succeed.
						_cpComplaintData.ComplaintID = (Int64)r["ComplaintID"];
					}
					if (r["ComplaintCode"] != null && r["ComplaintCode"] != DBNull.Value)
					{
						_cpComplaintData.ComplaintCode = Convert.ToString(r["ComplaintCode"]);
					}
					if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
					{
						_cpComplaintData.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
					}
					if (r["CreatedByUserID"] != null && r["CreatedByUserID"] != DBNull.Value)
					{
						_cpComplaintData.CreatedByUserID = Convert.ToString(r["CreatedByUserID"]);
					}
					if (r["CustomerDataID"] != null && r["CustomerDataID"] != DBNull.Value)
					{
						// The Guid columns are unboxed directly here too.
						_cpComplaintData.CustomerDataID = (Guid)r["CustomerDataID"];
					}
					if (r["OrderID"] != null && r["OrderID"] != DBNull.Value)
					{
						_cpComplaintData.OrderID = (Guid)r["OrderID"];
					}
					if (r["ProductName"] != null && r["ProductName"] != DBNull.Value)
					{
						_cpComplaintData.ProductName = Convert.ToString(r["ProductName"]);
					}
					if (r["ManufacturingDate"] != null && r["ManufacturingDate"] != DBNull.Value)
					{
						_cpComplaintData.ManufacturingDate = Convert.ToDateTime(r["ManufacturingDate"]);
					}
					if (r["ExpiryDate"] != null && r["ExpiryDate"] != DBNull.Value)
					{
						_cpComplaintData.ExpiryDate = Convert.ToDateTime(r["ExpiryDate"]);
					}
					if (r["LotNumber"] != null && r["LotNumber"] != DBNull.Value)
					{
						_cpComplaintData.LotNumber = Convert.ToString(r["LotNumber"]);
					}
					if (r["PackagingType"] != null && r["PackagingType"] != DBNull.Value)
					{
						_cpComplaintData.PackagingType = Convert.ToString(r["PackagingType"]);
					}
					if (r["PackingSpec"] != null && r["PackingSpec"] != DBNull.Value)
					{
						_cpComplaintData.PackingSpec = Convert.ToString(r["PackingSpec"]);
					}
					if (r["ShippedQuantity"] != null && r["ShippedQuantity"] != DBNull.Value)
					{
						_cpComplaintData.ShippedQuantity = Convert.ToInt32(r["ShippedQuantity"]);
					}
					if (r["CustomerStockQuantity"] != null && r["CustomerStockQuantity"] != DBNull.Value)
					{
						_cpComplaintData.CustomerStockQuantity = Convert.ToInt32(r["CustomerStockQuantity"]);
					}
					if (r["ContainerNumber"] != null && r["ContainerNumber"] != DBNull.Value)
					{
						_cpComplaintData.ContainerNumber = Convert.ToString(r["ContainerNumber"]);
					}
					if (r["SealNumber"] != null && r["SealNumber"] != DBNull.Value)
					{
						_cpComplaintData.SealNumber = Convert.ToString(r["SealNumber"]);
					}
					if (r["ExportDate"] != null && r["ExportDate"] != DBNull.Value)
					{
						_cpComplaintData.ExportDate = Convert.ToDateTime(r["ExportDate"]);
					}
					if (r["ComplaintQuantity"] != null && r["ComplaintQuantity"] != DBNull.Value)
					{
						_cpComplaintData.ComplaintQuantity = Convert.ToInt32(r["ComplaintQuantity"]);
					}
					if (r["ComplaintDescription"] != null && r["ComplaintDescription"] != DBNull.Value)
					{
						_cpComplaintData.ComplaintDescription = Convert.ToString(r["ComplaintDescription"]);
					}
					if (r["ComplaintCategoryID"] != null && r["ComplaintCategoryID"] != DBNull.Value)
					{
						_cpComplaintData.ComplaintCategoryID = Convert.ToInt32(r["ComplaintCategoryID"]);
					}
					if (r["QualityNote"] != null && r["QualityNote"] != DBNull.Value)
					{
						_cpComplaintData.QualityNote = Convert.ToString(r["QualityNote"]);
					}
					if (r["ComplaintPriorityID"] != null && r["ComplaintPriorityID"] != DBNull.Value)
					{
						_cpComplaintData.ComplaintPriorityID = Convert.ToInt32(r["ComplaintPriorityID"]);
					}
					if (r["AssignedToUserID"] != null && r["AssignedToUserID"] != DBNull.Value)
					{
						_cpComplaintData.AssignedToUserID = Convert.ToString(r["AssignedToUserID"]);
					}
					if (r["ComplaintMethodID"] != null && r["ComplaintMethodID"] != DBNull.Value)
					{
						_cpComplaintData.ComplaintMethodID = Convert.ToInt32(r["ComplaintMethodID"]);
					}
					if (r["ResolutionNote"] != null && r["ResolutionNote"] != DBNull.Value)
					{
						_cpComplaintData.ResolutionNote = Convert.ToString(r["ResolutionNote"]);
					}
					if (r["CompensateAmount"] != null && r["CompensateAmount"] != DBNull.Value)
					{
						_cpComplaintData.CompensateAmount = Convert.ToDecimal(r["CompensateAmount"]);
					}
					if (r["ApprovedByUserID"] != null && r["ApprovedByUserID"] != DBNull.Value)
					{
						_cpComplaintData.ApprovedByUserID = Convert.ToString(r["ApprovedByUserID"]);
					}
					if (r["ApprovedDate"] != null && r["ApprovedDate"] != DBNull.Value)
					{
						_cpComplaintData.ApprovedDate = Convert.ToDateTime(r["ApprovedDate"]);
					}
					if (r["ManagerNote"] != null && r["ManagerNote"] != DBNull.Value)
					{
						_cpComplaintData.ManagerNote = Convert.ToString(r["ManagerNote"]);
					}
					if (r["CurrentComplaintStatusID"] != null && r["CurrentComplaintStatusID"] != DBNull.Value)
					{
						_cpComplaintData.CurrentComplaintStatusID = Convert.ToInt32(r["CurrentComplaintStatusID"]);
					}
					// Only completed objects are added; a failure on any column of any row
					// abandons the whole list.
					_cpComplaints.Add(_cpComplaintData);
                }
                return _cpComplaints;

            }

            catch
            {

                throw;

            }

        }

        /// <summary>
        /// Gets the CPComplaint's list.
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <param name="columns">The columns.</param>
        /// <param name="condition">The condition.</param>
        /// <param name="take">The take.</param>
        /// <param name="skip">The skip.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        public List<CPComplaint> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            // Unlike the other list readers, this one lets the caller choose the columns and an
            // optional page, and leaves mapping to the ToList extension.
            try
            {
                DataTable dt;
                // Any take of zero or less selects the unpaged branch, and skip is then ignored.
                // For example, take 0 with skip 5 still returns all matching rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns text goes in verbatim and the table is aliased A, so both
                    // columns and condition may use it, e.g. "A.ComplaintID, A.ComplaintCode".
                    dt  =_dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaint] A " + condition, parameters);
                }
                else
                {
                    // With take 10 and skip 20, GetDataRows receives skip 20 and take 10, in that
                    // order, which presumably yields the third page of ten; the page is defined by
                    // whatever order the condition imposes.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CPComplaint] A " + condition, skip, take, parameters);
                }
                // Mapping by ToList lets a partial column list work, whereas the hand-written
                // mappers above need every column present.
                return dt.ToList<CPComplaint>();
            }

            catch
            {

                throw;

            }

        }
        
		/// <summary>
        /// Gets the CPComplaint's object.
        /// </summary>
        /// <param name="schema">The schema.</param>
		/// <param name="ComplaintID">The ComplaintID</param>
        /// <returns></returns>
        public CPComplaint GetObject(string schema, long ComplaintID)
        {
            // Looks up one complaint by its key and returns null when none exists.
            try
            {
                // The key is bound as the @ComplaintID parameter rather than written into the SQL
                // text; the string overload of GetData here takes the name and value directly.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaint] where ComplaintID=@ComplaintID", "@ComplaintID", ComplaintID);
                // The count check makes an empty result fall through to the null return below.
                if (dt.Rows.Count > 0)
                {
                    // The loop never gets past its first row, because the return inside it ends
                    // the method.
                    foreach (DataRow r in dt.Rows)
                    {
						CPComplaint _cpComplaintObject = new CPComplaint();
						// The NULL checks match the list readers, so a row with NULL columns still
						// yields an object with those properties unset.
						if (r["ComplaintID"] != null && r["ComplaintID"] != DBNull.Value)
						{
							// The same 64-bit unboxing rule applies as in the list readers.
							_cpComplaintObject.ComplaintID = (Int64)r["ComplaintID"];
						}
						if (r["ComplaintCode"] != null && r["ComplaintCode"] != DBNull.Value)
						{
							_cpComplaintObject.ComplaintCode = Convert.ToString(r["ComplaintCode"]);
						}
						if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
						{
							_cpComplaintObject.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
						}
						if (r["CreatedByUserID"] != null && r["CreatedByUserID"] != DBNull.Value)
						{
							_cpComplaintObject.CreatedByUserID = Convert.ToString(r["CreatedByUserID"]);
						}
						if (r["CustomerDataID"] != null && r["CustomerDataID"] != DBNull.Value)
						{
							_cpComplaintObject.CustomerDataID = (Guid)r["CustomerDataID"];
						}
						if (r["OrderID"] != null && r["OrderID"] != DBNull.Value)
						{
							_cpComplaintObject.OrderID = (Guid)r["OrderID"];
						}
						if (r["ProductName"] != null && r["ProductName"] != DBNull.Value)
						{
							_cpComplaintObject.ProductName = Convert.ToString(r["ProductName"]);
						}
						if (r["ManufacturingDate"] != null && r["ManufacturingDate"] != DBNull.Value)
						{
							_cpComplaintObject.ManufacturingDate = Convert.ToDateTime(r["ManufacturingDate"]);
						}
						if (r["ExpiryDate"] != null && r["ExpiryDate"] != DBNull.Value)
						{
							_cpComplaintObject.ExpiryDate = Convert.ToDateTime(r["ExpiryDate"]);
						}
						if (r["LotNumber"] != null && r["LotNumber"] != DBNull.Value)
						{
							_cpComplaintObject.LotNumber = Convert.ToString(r["LotNumber"]);
						}
						if (r["PackagingType"] != null && r["PackagingType"] != DBNull.Value)
						{
							_cpComplaintObject.PackagingType = Convert.ToString(r["PackagingType"]);
						}
						if (r["PackingSpec"] != null && r["PackingSpec"] != DBNull.Value)
						{
							_cpComplaintObject.PackingSpec = Convert.ToString(r["PackingSpec"]);
						}
						if (r["ShippedQuantity"] != null && r["ShippedQuantity"] != DBNull.Value)
						{
							_cpComplaintObject.ShippedQuantity = Convert.ToInt32(r["ShippedQuantity"]);
						}
						if (r["CustomerStockQuantity"] != null && r["CustomerStockQuantity"] != DBNull.Value)
						{
							_cpComplaintObject.CustomerStockQuantity = Convert.ToInt32(r["CustomerStockQuantity"]);
						}
						if (r["ContainerNumber"] != null && r["ContainerNumber"] != DBNull.Value)
						{
							_cpComplaintObject.ContainerNumber = Convert.ToString(r["ContainerNumber"]);
						}
						if (r["SealNumber"] != null && r["SealNumber"] != DBNull.Value)
						{
							_cpComplaintObject.SealNumber = Convert.ToString(r["SealNumber"]);
						}
						if (r["ExportDate"] != null && r["ExportDate"] != DBNull.Value)
						{
							_cpComplaintObject.ExportDate = Convert.ToDateTime(r["ExportDate"]);
						}
						if (r["ComplaintQuantity"] != null && r["ComplaintQuantity"] != DBNull.Value)
						{
							_cpComplaintObject.ComplaintQuantity = Convert.ToInt32(r["ComplaintQuantity"]);
						}
						if (r["ComplaintDescription"] != null && r["ComplaintDescription"] != DBNull.Value)
						{
							_cpComplaintObject.ComplaintDescription = Convert.ToString(r["ComplaintDescription"]);
						}
						if (r["ComplaintCategoryID"] != null && r["ComplaintCategoryID"] != DBNull.Value)
						{
							_cpComplaintObject.ComplaintCategoryID = Convert.ToInt32(r["ComplaintCategoryID"]);
						}
						if (r["QualityNote"] != null && r["QualityNote"] != DBNull.Value)
						{
							_cpComplaintObject.QualityNote = Convert.ToString(r["QualityNote"]);
						}
						if (r["ComplaintPriorityID"] != null && r["ComplaintPriorityID"] != DBNull.Value)
						{
							_cpComplaintObject.ComplaintPriorityID = Convert.ToInt32(r["ComplaintPriorityID"]);
						}
						if (r["AssignedToUserID"] != null && r["AssignedToUserID"] != DBNull.Value)
						{
							_cpComplaintObject.AssignedToUserID = Convert.ToString(r["AssignedToUserID"]);
						}
						if (r["ComplaintMethodID"] != null && r["ComplaintMethodID"] != DBNull.Value)
						{
							_cpComplaintObject.ComplaintMethodID = Convert.ToInt32(r["ComplaintMethodID"]);
						}
						if (r["ResolutionNote"] != null && r["ResolutionNote"] != DBNull.Value)
						{
							_cpComplaintObject.ResolutionNote = Convert.ToString(r["ResolutionNote"]);
						}
						if (r["CompensateAmount"] != null && r["CompensateAmount"] != DBNull.Value)
						{
							_cpComplaintObject.CompensateAmount = Convert.ToDecimal(r["CompensateAmount"]);
						}
						if (r["ApprovedByUserID"] != null && r["ApprovedByUserID"] != DBNull.Value)
						{
							_cpComplaintObject.ApprovedByUserID = Convert.ToString(r["ApprovedByUserID"]);
						}
						if (r["ApprovedDate"] != null && r["ApprovedDate"] != DBNull.Value)
						{
							_cpComplaintObject.ApprovedDate = Convert.ToDateTime(r["ApprovedDate"]);
						}
						if (r["ManagerNote"] != null && r["ManagerNote"] != DBNull.Value)
						{
							_cpComplaintObject.ManagerNote = Convert.ToString(r["ManagerNote"]);
						}
						if (r["CurrentComplaintStatusID"] != null && r["CurrentComplaintStatusID"] != DBNull.Value)
						{
							_cpComplaintObject.CurrentComplaintStatusID = Convert.ToInt32(r["CurrentComplaintStatusID"]);
						}
						// Returning here gives the first row only; if several rows share the key,
						// the rest are ignored.
						return _cpComplaintObject;
                    }

                }

                // Reached only when the query returned no rows, so callers must check for null
                // before using the result.
                return null;

            }

            catch
            {

                throw;

            }

        }
        
		/// <summary>
        /// Gets the CPComplaint's object.
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <param name="condition">The condition.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        public CPComplaint GetObject(string schema, string condition, params object[] parameters)
        {
            // Returns the first complaint matching a caller-written condition, or null.
            try
            {
                // The table is aliased A, so the condition may use A. prefixes or joins. If it
                // matches several rows, add an ORDER BY to control which row comes first.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CPComplaint] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // As in the key lookup, only the first row is ever mapped.
                    foreach (DataRow r in dt.Rows)
                    {
						CPComplaint _cpComplaintObject = new CPComplaint();
						if (r["ComplaintID"] != null && r["ComplaintID"] != DBNull.Value)
						{
							_cpComplaintObject.ComplaintID = (Int64)r["ComplaintID"];
						}
						if (r["ComplaintCode"] != null && r["ComplaintCode"] != DBNull.Value)
						{
							_cpComplaintObject.ComplaintCode = Convert.ToString(r["ComplaintCode"]);
						}
						if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
						{
							_cpComplaintObject.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
						}
						if (r["CreatedByUserID"] != null && r["CreatedByUserID"] != DBNull.Value)
						{
							_cpComplaintObject.CreatedByUserID = Convert.ToString(r["CreatedByUserID"]);
						}
						if (r["CustomerDataID"] != null && r["CustomerDataID"] != DBNull.Value)
						{
							_cpComplaintObject.CustomerDataID = (Guid)r["CustomerDataID"];
						}
						if (r["OrderID"] != null && r["OrderID"] != DBNull.Value)
						{
							_cpComplaintObject.OrderID = (Guid)r["OrderID"];
						}
						if (r["ProductName"] != null && r["ProductName"] != DBNull.Value)
						{
							_cpComplaintObject.ProductName = Convert.ToString(r["ProductName"]);
						}
						if (r["ManufacturingDate"] != null && r["ManufacturingDate"] != DBNull.Value)
						{
							_cpComplaintObject.ManufacturingDate = Convert.ToDateTime(r["ManufacturingDate"]);
						}
						if (r["ExpiryDate"] != null && r["ExpiryDate"] != DBNull.Value)
						{
							_cpComplaintObject.ExpiryDate = Convert.ToDateTime(r["ExpiryDate"]);
						}
						if (r["LotNumber"] != null && r["LotNumber"] != DBNull.Value)
						{
							_cpComplaintObject.LotNumber = Convert.ToString(r["LotNumber"]);
						}
						if (r["PackagingType"] != null && r["PackagingType"] != DBNull.Value)
						{
							_cpComplaintObject.PackagingType = Convert.ToString(r["PackagingType"]);
						}
						if (r["PackingSpec"] != null && r["PackingSpec"] != DBNull.Value)
						{
							_cpComplaintObject.PackingSpec = Convert.ToString(r["PackingSpec"]);
						}
						if (r["ShippedQuantity"] != null && r["ShippedQuantity"] != DBNull.Value)
						{
							_cpComplaintObject.ShippedQuantity = Convert.ToInt32(r["ShippedQuantity"]);
						}
						if (r["CustomerStockQuantity"] != null && r["CustomerStockQuantity"] != DBNull.Value)
						{
							_cpComplaintObject.CustomerStockQuantity = Convert.ToInt32(r["CustomerStockQuantity"]);
						}
						if (r["ContainerNumber"] != null && r["ContainerNumber"] != DBNull.Value)
						{
							_cpComplaintObject.ContainerNumber = Convert.ToString(r["ContainerNumber"]);
						}
						if (r["SealNumber"] != null && r["SealNumber"] != DBNull.Value)
						{
							_cpComplaintObject.SealNumber = Convert.ToString(r["SealNumber"]);
						}
						if (r["ExportDate"] != null && r["ExportDate"] != DBNull.Value)
						{
							_cpComplaintObject.ExportDate = Convert.ToDateTime(r["ExportDate"]);
						}
						if (r["ComplaintQuantity"] != null && r["ComplaintQuantity"] != DBNull.Value)
						{
							_cpComplaintObject.ComplaintQuantity = Convert.ToInt32(r["ComplaintQuantity"]);
						}
						if (r["ComplaintDescription"] != null && r["ComplaintDescription"] != DBNull.Value)
						{
							_cpComplaintObject.ComplaintDescription = Convert.ToString(r["ComplaintDescription"]);
						}
						if (r["ComplaintCategoryID"] != null && r["ComplaintCategoryID"] != DBNull.Value)
						{
							_cpComplaintObject.ComplaintCategoryID = Convert.ToInt32(r["ComplaintCategoryID"]);
						}
						if (r["QualityNote"] != null && r["QualityNote"] != DBNull.Value)
						{
							_cpComplaintObject.QualityNote = Convert.ToString(r["QualityNote"]);
						}
						if (r["ComplaintPriorityID"] != null && r["ComplaintPriorityID"] != DBNull.Value)
						{
							_cpComplaintObject.ComplaintPriorityID = Convert.ToInt32(r["ComplaintPriorityID"]);
						}
						if (r["AssignedToUserID"] != null && r["AssignedToUserID"] != DBNull.Value)
						{
							_cpComplaintObject.AssignedToUserID = Convert.ToString(r["AssignedToUserID"]);
						}
						if (r["ComplaintMethodID"] != null && r["ComplaintMethodID"] != DBNull.Value)
						{
							_cpComplaintObject.ComplaintMethodID = Convert.ToInt32(r["ComplaintMethodID"]);
						}
						if (r["ResolutionNote"] != null && r["ResolutionNote"] != DBNull.Value)
						{
							_cpComplaintObject.ResolutionNote = Convert.ToString(r["ResolutionNote"]);
						}
						if (r["CompensateAmount"] != null && r["CompensateAmount"] != DBNull.Value)
						{
							_cpComplaintObject.CompensateAmount = Convert.ToDecimal(r["CompensateAmount"]);
						}
						if (r["ApprovedByUserID"] != null && r["ApprovedByUserID"] != DBNull.Value)
						{
							_cpComplaintObject.ApprovedByUserID = Convert.ToString(r["ApprovedByUserID"]);
						}
						if (r["ApprovedDate"] != null && r["ApprovedDate"] != DBNull.Value)
						{
							_cpComplaintObject.ApprovedDate = Convert.ToDateTime(r["ApprovedDate"]);
						}
						if (r["ManagerNote"] != null && r["ManagerNote"] != DBNull.Value)
						{
							_cpComplaintObject.ManagerNote = Convert.ToString(r["ManagerNote"]);
						}
						if (r["CurrentComplaintStatusID"] != null && r["CurrentComplaintStatusID"] != DBNull.Value)
						{
							_cpComplaintObject.CurrentComplaintStatusID = Convert.ToInt32(r["CurrentComplaintStatusID"]);
						}
						// Leaves the method on the first row.
						return _cpComplaintObject;
                    }

                }
                // An empty result, such as a condition no row satisfies, gives null rather than an
                // exception.
                return null;

            }

            catch
            {

                throw;

            }

        }
        
		/// <summary>
        /// Gets the object limit.
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <param name="columns">The columns.</param>
        /// <param name="condition">The condition.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        public CPComplaint GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            // Single-object counterpart of GetListObjectLimit: the caller picks the columns and
            // ToObject does the mapping.
            try
            {
                // Columns and condition are inserted verbatim around the A alias, with no paging.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaint] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // Only reached when at least one row exists, so ToObject is never handed an
                    // empty table by this method.
                    return dt.ToObject<CPComplaint>();
                }
                // No matching row gives null, as in the other single-object readers.
                return null;

            }

            catch
            {

                throw;

            }

        }
        
		/// <summary>
        /// Inserts the CPComplaint to data context.
        /// </summary>
        /// <param name="schema">The schema.</param>
		/// <param name="_CPComplaint">The _CPComplaint</param>
        public bool InsertOnSubmit(string schema, CPComplaint _CPComplaint)
        {
            // The result is true whenever the insert runs without throwing; a failure reaches the
            // caller as an exception, never as false.
            try
            {
                // ComplaintID is written explicitly, so the caller must set it before inserting,
                // and a value already in the table fails on any unique key. Date properties go
                // through ConvertDateString while every other value is bound as is. Each @name in
                // the SQL must have a matching name/value pair in the list that follows.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CPComplaint](ComplaintID, ComplaintCode, CreatedDate, CreatedByUserID, CustomerDataID, OrderID, ProductName, ManufacturingDate, ExpiryDate, LotNumber, PackagingType, PackingSpec, ShippedQuantity, CustomerStockQuantity, ContainerNumber, SealNumber, ExportDate, ComplaintQuantity, ComplaintDescription, ComplaintCategoryID, QualityNote, ComplaintPriorityID, AssignedToUserID, ComplaintMethodID, ResolutionNote, CompensateAmount, ApprovedByUserID, ApprovedDate, ManagerNote, CurrentComplaintStatusID) VALUES(@ComplaintID, @ComplaintCode, @CreatedDate, @CreatedByUserID, @CustomerDataID, @OrderID, @ProductName, @ManufacturingDate, @ExpiryDate, @LotNumber, @PackagingType, @PackingSpec, @ShippedQuantity, @CustomerStockQuantity, @ContainerNumber, @SealNumber, @ExportDate, @ComplaintQuantity, @ComplaintDescription, @ComplaintCategoryID, @QualityNote, @ComplaintPriorityID, @AssignedToUserID, @ComplaintMethodID, @ResolutionNote, @CompensateAmount, @ApprovedByUserID, @ApprovedDate, @ManagerNote, @CurrentComplaintStatusID)", "@ComplaintID", _CPComplaint.ComplaintID, "@ComplaintCode", _CPComplaint.ComplaintCode, "@CreatedDate", _dataContext.ConvertDateString(_CPComplaint.CreatedDate), "@CreatedByUserID", _CPComplaint.CreatedByUserID, "@CustomerDataID", _CPComplaint.CustomerDataID, "@OrderID", _CPComplaint.OrderID, "@ProductName", _CPComplaint.ProductName, "@ManufacturingDate", _dataContext.ConvertDateString(_CPComplaint.ManufacturingDate), "@ExpiryDate", _dataContext.ConvertDateString(_CPComplaint.ExpiryDate), "@LotNumber", _CPComplaint.LotNumber, "@PackagingType", _CPComplaint.PackagingType, "@PackingSpec", _CPComplaint.PackingSpec, "@ShippedQuantity", _CPComplaint.ShippedQuantity, "@CustomerStockQuantity", _CPComplaint.CustomerStockQuantity, "@ContainerNumber", _CPComplaint.ContainerNumber, "@SealNumber", _CPComplaint.SealNumber, "@ExportDate", _dataContext.ConvertDateString(_CPComplaint.ExportDate), "@ComplaintQuantity", _CPComplaint.ComplaintQuantity, "@ComplaintDescription", _CPComplaint.ComplaintDescription, "@ComplaintCategoryID", _CPComplaint.ComplaintCategoryID, "@QualityNote", _CPComplaint.QualityNote, "@ComplaintPriorityID", _CPComplaint.ComplaintPriorityID, "@AssignedToUserID", _CPComplaint.AssignedToUserID, "@ComplaintMethodID", _CPComplaint.ComplaintMethodID, "@ResolutionNote", _CPComplaint.ResolutionNote, "@CompensateAmount", _CPComplaint.CompensateAmount, "@ApprovedByUserID", _CPComplaint.ApprovedByUserID, "@ApprovedDate", _dataContext.ConvertDateString(_CPComplaint.ApprovedDate), "@ManagerNote", _CPComplaint.ManagerNote, "@CurrentComplaintStatusID", _CPComplaint.CurrentComplaintStatusID);
                // The affected-row count from ExecuteNonQuery is discarded here.
                return true;

            }

            catch
            {

                throw;

            }

        }
        
		/// <summary>
        /// InsertAll the CPComplaint list to data context.
        /// </summary>
        /// <param name="schema">The schema.</param>
		/// <param name="_CPComplaints">The _CPComplaint</param>
        public void InsertAllSubmit(string schema, List<CPComplaint> _CPComplaints)
        {
            // Rows are inserted one at a time in list order. An empty list does nothing, and a
            // null list throws when the loop starts.
            foreach (CPComplaint _cpComplaint in _CPComplaints)
            {
                // If one insert throws, the loop stops and the exception propagates; rows already
                // inserted are not rolled back by this method.
                InsertOnSubmit(schema, _cpComplaint);
            }
        }
        
		/// <summary>
        /// Updates the CPComplaint to data context.
        /// </summary>
        /// <param name="schema">The schema.</param>
		/// <param name="_CPComplaint">The _CPComplaint</param>
        public int Update(string schema, CPComplaint _CPComplaint)
        {
            // Returns the number of rows changed, so 0 means no complaint had the given
            // ComplaintID.
            try
            {
                // Every column except ComplaintID is overwritten, so any property left unset on
                // the object is written back at its initial value. ComplaintID is used only in the
                // WHERE clause, which is why it is the last pair. Dates use ConvertDateString, as
                // in the insert.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CPComplaint] SET ComplaintCode=@ComplaintCode, CreatedDate=@CreatedDate, CreatedByUserID=@CreatedByUserID, CustomerDataID=@CustomerDataID, OrderID=@OrderID, ProductName=@ProductName, ManufacturingDate=@ManufacturingDate, ExpiryDate=@ExpiryDate, LotNumber=@LotNumber, PackagingType=@PackagingType, PackingSpec=@PackingSpec, ShippedQuantity=@ShippedQuantity, CustomerStockQuantity=@CustomerStockQuantity, ContainerNumber=@ContainerNumber, SealNumber=@SealNumber, ExportDate=@ExportDate, ComplaintQuantity=@ComplaintQuantity, ComplaintDescription=@ComplaintDescription, ComplaintCategoryID=@ComplaintCategoryID, QualityNote=@QualityNote, ComplaintPriorityID=@ComplaintPriorityID, AssignedToUserID=@AssignedToUserID, ComplaintMethodID=@ComplaintMethodID, ResolutionNote=@ResolutionNote, CompensateAmount=@CompensateAmount, ApprovedByUserID=@ApprovedByUserID, ApprovedDate=@ApprovedDate, ManagerNote=@ManagerNote, CurrentComplaintStatusID=@CurrentComplaintStatusID WHERE ComplaintID=@ComplaintID", "@ComplaintCode", _CPComplaint.ComplaintCode, "@CreatedDate", _dataContext.ConvertDateString(_CPComplaint.CreatedDate), "@CreatedByUserID", _CPComplaint.CreatedByUserID, "@CustomerDataID", _CPComplaint.CustomerDataID, "@OrderID", _CPComplaint.OrderID, "@ProductName", _CPComplaint.ProductName, "@ManufacturingDate", _dataContext.ConvertDateString(_CPComplaint.ManufacturingDate), "@ExpiryDate", _dataContext.ConvertDateString(_CPComplaint.ExpiryDate), "@LotNumber", _CPComplaint.LotNumber, "@PackagingType", _CPComplaint.PackagingType, "@PackingSpec", _CPComplaint.PackingSpec, "@ShippedQuantity", _CPComplaint.ShippedQuantity, "@CustomerStockQuantity", _CPComplaint.CustomerStockQuantity, "@ContainerNumber", _CPComplaint.ContainerNumber, "@SealNumber", _CPComplaint.SealNumber, "@ExportDate", _dataContext.ConvertDateString(_CPComplaint.ExportDate), "@ComplaintQuantity", _CPComplaint.ComplaintQuantity, "@ComplaintDescription", _CPComplaint.ComplaintDescription, "@ComplaintCategoryID", _CPComplaint.ComplaintCategoryID, "@QualityNote", _CPComplaint.QualityNote, "@ComplaintPriorityID", _CPComplaint.ComplaintPriorityID, "@AssignedToUserID", _CPComplaint.AssignedToUserID, "@ComplaintMethodID", _CPComplaint.ComplaintMethodID, "@ResolutionNote", _CPComplaint.ResolutionNote, "@CompensateAmount", _CPComplaint.CompensateAmount, "@ApprovedByUserID", _CPComplaint.ApprovedByUserID, "@ApprovedDate", _dataContext.ConvertDateString(_CPComplaint.ApprovedDate), "@ManagerNote", _CPComplaint.ManagerNote, "@CurrentComplaintStatusID", _CPComplaint.CurrentComplaintStatusID, "@ComplaintID", _CPComplaint.ComplaintID);
            }

            catch
            {

                throw;

            }

        }
        
		/// <summary>
        /// UpdateAll the CPComplaint list to data context.
        /// </summary>
        /// <param name="schema">The schema.</param>
		/// <param name="_CPComplaints">The _CPComplaint</param>
        public void UpdateAllSubmit(string schema, List<CPComplaint> _CPComplaints)
        {
            // Each complaint is updated by its own key in list order, and the per-row counts are
            // not collected, so a missing key goes unnoticed here.
            foreach (CPComplaint _cpComplaint in _CPComplaints)
            {
                // An exception from one update stops the loop, leaving earlier updates in place.
                Update(schema, _cpComplaint);
            }
        }
        
		/// <summary>
        /// Updates the CPComplaint to data context.
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <param name="condition">The condition.</param>
        public int Update(string schema, CPComplaint _CPComplaint, string condition)
        {
            // Writes the object's values to every row the condition matches, and returns how many
            // rows changed.
            try
            {
                // Unlike the key-based update, ComplaintID is also in the SET list, so every
                // matched row receives the object's ID. The condition follows a space with no
                // alias. Only the object's own @names are bound, so the condition may reference
                // those, e.g. "WHERE ComplaintID=@ComplaintID", but no others. An empty condition
                // updates every row.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CPComplaint] SET ComplaintID=@ComplaintID, ComplaintCode=@ComplaintCode, CreatedDate=@CreatedDate, CreatedByUserID=@CreatedByUserID, CustomerDataID=@CustomerDataID, OrderID=@OrderID, ProductName=@ProductName, ManufacturingDate=@ManufacturingDate, ExpiryDate=@ExpiryDate, LotNumber=@LotNumber, PackagingType=@PackagingType, PackingSpec=@PackingSpec, ShippedQuantity=@ShippedQuantity, CustomerStockQuantity=@CustomerStockQuantity, ContainerNumber=@ContainerNumber, SealNumber=@SealNumber, ExportDate=@ExportDate, ComplaintQuantity=@ComplaintQuantity, ComplaintDescription=@ComplaintDescription, ComplaintCategoryID=@ComplaintCategoryID, QualityNote=@QualityNote, ComplaintPriorityID=@ComplaintPriorityID, AssignedToUserID=@AssignedToUserID, ComplaintMethodID=@ComplaintMethodID, ResolutionNote=@ResolutionNote, CompensateAmount=@CompensateAmount, ApprovedByUserID=@ApprovedByUserID, ApprovedDate=@ApprovedDate, ManagerNote=@ManagerNote, CurrentComplaintStatusID=@CurrentComplaintStatusID " + condition, "@ComplaintID", _CPComplaint.ComplaintID, "@ComplaintCode", _CPComplaint.ComplaintCode, "@CreatedDate", _dataContext.ConvertDateString(_CPComplaint.CreatedDate), "@CreatedByUserID", _CPComplaint.CreatedByUserID, "@CustomerDataID", _CPComplaint.CustomerDataID, "@OrderID", _CPComplaint.OrderID, "@ProductName", _CPComplaint.ProductName, "@ManufacturingDate", _dataContext.ConvertDateString(_CPComplaint.ManufacturingDate), "@ExpiryDate", _dataContext.ConvertDateString(_CPComplaint.ExpiryDate), "@LotNumber", _CPComplaint.LotNumber, "@PackagingType", _CPComplaint.PackagingType, "@PackingSpec", _CPComplaint.PackingSpec, "@ShippedQuantity", _CPComplaint.ShippedQuantity, "@CustomerStockQuantity", _CPComplaint.CustomerStockQuantity, "@ContainerNumber", _CPComplaint.ContainerNumber, "@SealNumber", _CPComplaint.SealNumber, "@ExportDate", _dataContext.ConvertDateString(_CPComplaint.ExportDate), "@ComplaintQuantity", _CPComplaint.ComplaintQuantity, "@ComplaintDescription", _CPComplaint.ComplaintDescription, "@ComplaintCategoryID", _CPComplaint.ComplaintCategoryID, "@QualityNote", _CPComplaint.QualityNote, "@ComplaintPriorityID", _CPComplaint.ComplaintPriorityID, "@AssignedToUserID", _CPComplaint.AssignedToUserID, "@ComplaintMethodID", _CPComplaint.ComplaintMethodID, "@ResolutionNote", _CPComplaint.ResolutionNote, "@CompensateAmount", _CPComplaint.CompensateAmount, "@ApprovedByUserID", _CPComplaint.ApprovedByUserID, "@ApprovedDate", _dataContext.ConvertDateString(_CPComplaint.ApprovedDate), "@ManagerNote", _CPComplaint.ManagerNote, "@CurrentComplaintStatusID", _CPComplaint.CurrentComplaintStatusID);
            }

            catch
            {

                throw;

            }

        }
        
		/// <summary>
        /// Deletes the CPComplaint in database. 
        /// </summary>
        /// <param name="schema">The schema.</param>
		/// <param name="ComplaintID">The ComplaintID</param>
        public int DeleteOnSubmit(string schema, long ComplaintID)
        {
            // Returns the number of rows removed, so 0 means the key was not found.
            try
            {
                // The key is bound as a parameter, so it can only match the ComplaintID column.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaint] WHERE ComplaintID=@ComplaintID", "@ComplaintID", ComplaintID);

            }

            catch
            {

                throw;

            }

        }
       
		/// <summary>
        /// Deletes the CPComplaint in database. 
        /// </summary>
        /// <param name="schema">The schema.</param>
		/// <param name="_CPComplaint">The _CPComplaint</param>
        public int DeleteOnSubmit(string schema, CPComplaint _CPComplaint)
        {
            // Only the object's ComplaintID is used; none of its other properties affect which row
            // is deleted.
            try
            {
                // A null object throws NullReferenceException when its ComplaintID is read, before
                // any SQL runs.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaint] WHERE ComplaintID=@ComplaintID", "@ComplaintID", _CPComplaint.ComplaintID);

            }

            catch
            {

                throw;

            }

        }
        
		/// <summary>
        /// Deletes the CPComplaint in database. 
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <param name="condition">The condition.</param>
        /// <param name="parameters">The parameters.</param>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            // Deletes every row the caller's condition matches; with an empty condition that is
            // the whole table.
            try
            {
                // No alias is added, so the condition names columns directly. The parameters are
                // forwarded as given, e.g. "WHERE ComplaintCategoryID=@c" with "@c", 3.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaint] " + condition, parameters);
            }

            catch
            {

                throw;

            }

        }
        
		/// <summary>
        /// DeleteAll the CPComplaint list in database. 
        /// </summary>
        /// <param name="schema">The schema.</param>
		/// <param name="_CPComplaints">The _CPComplaint</param>
        public void DeleteAllSubmit(string schema, List<CPComplaint> _CPComplaints)
        {
            // Deletes by each object's ComplaintID in list order, ignoring the returned counts.
            foreach (CPComplaint _cpComplaint in _CPComplaints)
            {
                // A failing delete stops the loop and propagates; earlier deletions stay done.
                DeleteOnSubmit(schema, _cpComplaint);
            }
        }
    }
}
