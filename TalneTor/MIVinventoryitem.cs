/*
 * Maps rows of the IVInventoryItem table, in a schema chosen by the caller, to IVInventoryItem
 * objects and back, and sends every statement through the injected IDataContext. The read methods
 * build a SELECT from the schema prefix and an optional caller-supplied clause. They then either
 * return the raw DataTable or copy each row's columns into a new object, skipping DBNull values so
 * those properties keep their defaults. The write methods pass each field as an alternating name
 * and value pair after the SQL text, and only CreateDate and ModifyDate go through
 * ConvertDateString first. The list methods loop and call the single-item method once per element,
 * and every try block rethrows, so failures reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Holds no state besides the data context, so one instance can serve any schema. The schema
	/// string is placed in front of .[IVInventoryItem] in every statement; for example, a schema of
	/// dbo targets dbo.[IVInventoryItem].
	/// </summary>
	public class MIVinventoryitem : IIVinventoryitem
	{
		/// <summary>
		/// Set once in the constructor and read by every method below. Nothing here checks it for
		/// null, so a null context first fails with a NullReferenceException on the first query or
		/// command.
		/// </summary>
		private IDataContext _dataContext;
		/// <summary>
		/// The context is supplied from outside, and this class neither creates nor disposes it, so
		/// the constructing code owns its lifetime.
		/// </summary>
		public MIVinventoryitem(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns the whole table exactly as GetData loads it, every row and every column, with no
		/// conversion to objects.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			// The bare throw rethrows the original exception with its stack intact, so this try
			// block does not change how failures surface. The same pattern repeats in every method
			// below.
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVInventoryItem]");
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The condition is appended after the table name with one space and no alias. It may hold
		/// WHERE, ORDER BY or similar clauses, but unlike the A-based overloads it cannot refer to
		/// an alias A. The parameters array goes to GetData unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVInventoryItem] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Loads the full table and builds one IVInventoryItem per row, in the order the rows
		/// arrive. An empty table yields an empty list, not null.
		/// </summary>
		public List<IVInventoryItem> GetListObject(string schema)
		{
			try
			{
				DataTable dt=_dataContext.GetData("SELECT * FROM " + schema + ".[IVInventoryItem]");
				// The list starts empty and only grows inside the loop, so the returned count
				// always equals the number of rows in dt.
				List<IVInventoryItem> arr = new List<IVInventoryItem>();
				// Each row is read by column name, so the result must contain every name used
				// below. The DataRow indexer throws ArgumentException for a name the table lacks,
				// which stops the whole method.
				foreach (DataRow dr in dt.Rows)
				{
					// A fresh object per row keeps values from one row from carrying into the
					// next. A column holding DBNull leaves its property at whatever the
					// IVInventoryItem constructor sets.
					IVInventoryItem _IVInventoryItem = new IVInventoryItem();
					// Guid columns are unboxed with a direct cast, which only succeeds when the
					// stored value is already a Guid. A GUID held as a string would throw
					// InvalidCastException here and on the other cast lines.
					if (dr["InventoryItemId"] != null && dr["InventoryItemId"] != DBNull.Value) { _IVInventoryItem.InventoryItemId = (System.Guid)dr["InventoryItemId"]; }
					if (dr["Barcode"] != null && dr["Barcode"] != DBNull.Value) { _IVInventoryItem.Barcode = System.Convert.ToString(dr["Barcode"]); }
					if (dr["InventoryItemCode"] != null && dr["InventoryItemCode"] != DBNull.Value) { _IVInventoryItem.InventoryItemCode = System.Convert.ToString(dr["InventoryItemCode"]); }
					if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value) { _IVInventoryItem.InventoryItemName = System.Convert.ToString(dr["InventoryItemName"]); }
					if (dr["TenThuongGoi"] != null && dr["TenThuongGoi"] != DBNull.Value) { _IVInventoryItem.TenThuongGoi = System.Convert.ToString(dr["TenThuongGoi"]); }
					if (dr["FK_InventoryItemCategory"] != null && dr["FK_InventoryItemCategory"] != DBNull.Value) { _IVInventoryItem.FK_InventoryItemCategory = (System.Guid)dr["FK_InventoryItemCategory"]; }
					if (dr["FK_Unit"] != null && dr["FK_Unit"] != DBNull.Value) { _IVInventoryItem.FK_Unit = (System.Guid)dr["FK_Unit"]; }
					if (dr["FK_InventoryItemGroup"] != null && dr["FK_InventoryItemGroup"] != DBNull.Value) { _IVInventoryItem.FK_InventoryItemGroup = (System.Guid)dr["FK_InventoryItemGroup"]; }
					// Convert.ToBoolean accepts a bool, a number (nonzero gives true) or the
					// strings True and False, so a bit column or an integer flag both map here.
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { _IVInventoryItem.Inactive = System.Convert.ToBoolean(dr["Inactive"]); }
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { _IVInventoryItem.CreateUser = System.Convert.ToString(dr["CreateUser"]); }
					// Convert.ToDateTime returns a DateTime value as it is. It parses a string
					// using the current culture, so the result of a text column depends on the
					// thread's culture settings.
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { _IVInventoryItem.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]); }
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { _IVInventoryItem.ModifyUser = System.Convert.ToString(dr["ModifyUser"]); }
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { _IVInventoryItem.ModifyDate = System.Convert.ToDateTime(dr["ModifyDate"]); }
					if (dr["Description"] != null && dr["Description"] != DBNull.Value) { _IVInventoryItem.Description = System.Convert.ToString(dr["Description"]); }
					// The decimal columns go through Convert.ToDecimal, so an integer or floating
					// value in the database is widened or converted rather than cast.
					if (dr["PackQuantity"] != null && dr["PackQuantity"] != DBNull.Value) { _IVInventoryItem.PackQuantity = System.Convert.ToDecimal(dr["PackQuantity"]); }
					if (dr["PackSpecification"] != null && dr["PackSpecification"] != DBNull.Value) { _IVInventoryItem.PackSpecification = (System.Guid)dr["PackSpecification"]; }
					if (dr["ReorderLevel"] != null && dr["ReorderLevel"] != DBNull.Value) { _IVInventoryItem.ReorderLevel = System.Convert.ToDecimal(dr["ReorderLevel"]); }
					if (dr["MinimumOrderQuantity"] != null && dr["MinimumOrderQuantity"] != DBNull.Value) { _IVInventoryItem.MinimumOrderQuantity = System.Convert.ToDecimal(dr["MinimumOrderQuantity"]); }
					if (dr["CostPrice"] != null && dr["CostPrice"] != DBNull.Value) { _IVInventoryItem.CostPrice = System.Convert.ToDecimal(dr["CostPrice"]); }
					if (dr["SellingPrice"] != null && dr["SellingPrice"] != DBNull.Value) { _IVInventoryItem.SellingPrice = System.Convert.ToDecimal(dr["SellingPrice"]); }
					if (dr["Currency"] != null && dr["Currency"] != DBNull.Value) { _IVInventoryItem.Currency = System.Convert.ToString(dr["Currency"]); }
					// Convert.ToInt32 rounds a fractional value to the nearest even integer
					// instead of truncating, so a stored 7.5 arrives as 8 and 6.5 as 6. The same
					// applies to every ToInt32 column here.
					if (dr["TaxRate"] != null && dr["TaxRate"] != DBNull.Value) { _IVInventoryItem.TaxRate = System.Convert.ToInt32(dr["TaxRate"]); }
					if (dr["ManufacturerName"] != null && dr["ManufacturerName"] != DBNull.Value) { _IVInventoryItem.ManufacturerName = System.Convert.ToString(dr["ManufacturerName"]); }
					// Unlike the Guid keys above, this key and FK_CRProductCategory are read as
					// integers.
					if (dr["FK_ProductCountry"] != null && dr["FK_ProductCountry"] != DBNull.Value) { _IVInventoryItem.FK_ProductCountry = System.Convert.ToInt32(dr["FK_ProductCountry"]); }
					if (dr["ExpireReminderDays"] != null && dr["ExpireReminderDays"] != DBNull.Value) { _IVInventoryItem.ExpireReminderDays = System.Convert.ToInt32(dr["ExpireReminderDays"]); }
					if (dr["Weight"] != null && dr["Weight"] != DBNull.Value) { _IVInventoryItem.Weight = System.Convert.ToDecimal(dr["Weight"]); }
					if (dr["Dimension"] != null && dr["Dimension"] != DBNull.Value) { _IVInventoryItem.Dimension = System.Convert.ToString(dr["Dimension"]); }
					if (dr["ImageUrl"] != null && dr["ImageUrl"] != DBNull.Value) { _IVInventoryItem.ImageUrl = System.Convert.ToString(dr["ImageUrl"]); }
					if (dr["FK_CRProductCategory"] != null && dr["FK_CRProductCategory"] != DBNull.Value) { _IVInventoryItem.FK_CRProductCategory = System.Convert.ToInt32(dr["FK_CRProductCategory"]); }
					if (dr["WarningQuantity"] != null && dr["WarningQuantity"] != DBNull.Value) { _IVInventoryItem.WarningQuantity = System.Convert.ToInt32(dr["WarningQuantity"]); }
					if (dr["FK_IVInventorySupplier"] != null && dr["FK_IVInventorySupplier"] != DBNull.Value) { _IVInventoryItem.FK_IVInventorySupplier = (System.Guid)dr["FK_IVInventorySupplier"]; }
					if (dr["AssetType"] != null && dr["AssetType"] != DBNull.Value) { _IVInventoryItem.AssetType = System.Convert.ToInt32(dr["AssetType"]); }
					if (dr["ItemType"] != null && dr["ItemType"] != DBNull.Value) { _IVInventoryItem.ItemType = System.Convert.ToInt32(dr["ItemType"]); }
					if (dr["FK_InventoryItemGroupDetail"] != null && dr["FK_InventoryItemGroupDetail"] != DBNull.Value) { _IVInventoryItem.FK_InventoryItemGroupDetail = (System.Guid)dr["FK_InventoryItemGroupDetail"]; }
					// Each object is added only after all 34 columns have been read, so a failing
					// conversion in any column leaves no half-filled object in the list.
					arr.Add(_IVInventoryItem);
				}
				return arr;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Uses the same per-row mapping as the overload above, but selects A.* from the table
		/// aliased as A. The condition may therefore join other tables and filter on them, while
		/// only IVInventoryItem's own columns come back to be mapped.
		/// </summary>
		public List<IVInventoryItem> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// A join that matches several rows for one item returns that item once per match,
				// so the list can hold several objects with the same InventoryItemId.
				DataTable dt=_dataContext.GetData("SELECT A.* FROM " + schema + ".[IVInventoryItem] A " + condition, parameters);
				List<IVInventoryItem> arr = new List<IVInventoryItem>();
				foreach (DataRow dr in dt.Rows)
				{
					// The mapping below copies the block in the first GetListObject overload, so
					// adding or renaming a column means editing it in all four mapping blocks of
					// this class.
					IVInventoryItem _IVInventoryItem = new IVInventoryItem();
					if (dr["InventoryItemId"] != null && dr["InventoryItemId"] != DBNull.Value) { _IVInventoryItem.InventoryItemId = (System.Guid)dr["InventoryItemId"]; }
					if (dr["Barcode"] != null && dr["Barcode"] != DBNull.Value) { _IVInventoryItem.Barcode = System.Convert.ToString(dr["Barcode"]); }
					if (dr["InventoryItemCode"] != null && dr["InventoryItemCode"] != DBNull.Value) { _IVInventoryItem.InventoryItemCode = System.Convert.ToString(dr["InventoryItemCode"]); }
					if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value) { _IVInventoryItem.InventoryItemName = System.Convert.ToString(dr["InventoryItemName"]); }
					if (dr["TenThuongGoi"] != null && dr["TenThuongGoi"] != DBNull.Value) { _IVInventoryItem.TenThuongGoi = System.Convert.ToString(dr["TenThuongGoi"]); }
					if (dr["FK_InventoryItemCategory"] != null && dr["FK_InventoryItemCategory"] != DBNull.Value) { _IVInventoryItem.FK_InventoryItemCategory = (System.Guid)dr["FK_InventoryItemCategory"]; }
					if (dr["FK_Unit"] != null && dr["FK_Unit"] != DBNull.Value) { _IVInventoryItem.FK_Unit = (System.Guid)dr["FK_Unit"]; }
					if (dr["FK_InventoryItemGroup"] != null && dr["FK_InventoryItemGroup"] != DBNull.Value) { _IVInventoryItem.FK_InventoryItemGroup = (System.Guid)dr["FK_InventoryItemGroup"]; }
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { _IVInventoryItem.Inactive = System.Convert.ToBoolean(dr["Inactive"]); }
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { _IVInventoryItem.CreateUser = System.Convert.ToString(dr["CreateUser"]); }
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { _IVInventoryItem.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]); }
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { _IVInventoryItem.ModifyUser = System.Convert.ToString(dr["ModifyUser"]); }
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { _IVInventoryItem.ModifyDate = System.Convert.ToDateTime(dr["ModifyDate"]); }
					if (dr["Description"] != null && dr["Description"] != DBNull.Value) { _IVInventoryItem.Description = System.Convert.ToString(dr["Description"]); }
					if (dr["PackQuantity"] != null && dr["PackQuantity"] != DBNull.Value) { _IVInventoryItem.PackQuantity = System.Convert.ToDecimal(dr["PackQuantity"]); }
					if (dr["PackSpecification"] != null && dr["PackSpecification"] != DBNull.Value) { _IVInventoryItem.PackSpecification = (System.Guid)dr["PackSpecification"]; }
					if (dr["ReorderLevel"] != null && dr["ReorderLevel"] != DBNull.Value) { _IVInventoryItem.ReorderLevel = System.Convert.ToDecimal(dr["ReorderLevel"]); }
					if (dr["MinimumOrderQuantity"] != null && dr["MinimumOrderQuantity"] != DBNull.Value) { _IVInventoryItem.MinimumOrderQuantity = System.Convert.ToDecimal(dr["MinimumOrderQuantity"]); }
					if (dr["CostPrice"] != null && dr["CostPrice"] != DBNull.Value) { _IVInventoryItem.CostPrice = System.Convert.ToDecimal(dr["CostPrice"]); }
					if (dr["SellingPrice"] != null && dr["SellingPrice"] != DBNull.Value) { _IVInventoryItem.SellingPrice = System.Convert.ToDecimal(dr["SellingPrice"]); }
					if (dr["Currency"] != null && dr["Currency"] != DBNull.Value) { _IVInventoryItem.Currency = System.Convert.ToString(dr["Currency"]); }
					if (dr["TaxRate"] != null && dr["TaxRate"] != DBNull.Value) { _IVInventoryItem.TaxRate = System.Convert.ToInt32(dr["TaxRate"]); }
					if (dr["ManufacturerName"] != null && dr["ManufacturerName"] != DBNull.Value) { _IVInventoryItem.ManufacturerName = System.Convert.ToString(dr["ManufacturerName"]); }
					if (dr["FK_ProductCountry"] != null && dr["FK_ProductCountry"] != DBNull.Value) { _IVInventoryItem.FK_ProductCountry = System.Convert.ToInt32(dr["FK_ProductCountry"]); }
					if (dr["ExpireReminderDays"] != null && dr["ExpireReminderDays"] != DBNull.Value) { _IVInventoryItem.ExpireReminderDays = System.Convert.ToInt32(dr["ExpireReminderDays"]); }
					if (dr["Weight"] != null && dr["Weight"] != DBNull.Value) { _IVInventoryItem.Weight = System.Convert.ToDecimal(dr["Weight"]); }
					if (dr["Dimension"] != null && dr["Dimension"] != DBNull.Value) { _IVInventoryItem.Dimension = System.Convert.ToString(dr["Dimension"]); }
					if (dr["ImageUrl"] != null && dr["ImageUrl"] != DBNull.Value) { _IVInventoryItem.ImageUrl = System.Convert.ToString(dr["ImageUrl"]); }
					if (dr["FK_CRProductCategory"] != null && dr["FK_CRProductCategory"] != DBNull.Value) { _IVInventoryItem.FK_CRProductCategory = System.Convert.ToInt32(dr["FK_CRProductCategory"]); }
					if (dr["WarningQuantity"] != null && dr["WarningQuantity"] != DBNull.Value) { _IVInventoryItem.WarningQuantity = System.Convert.ToInt32(dr["WarningQuantity"]); }
					if (dr["FK_IVInventorySupplier"] != null && dr["FK_IVInventorySupplier"] != DBNull.Value) { _IVInventoryItem.FK_IVInventorySupplier = (System.Guid)dr["FK_IVInventorySupplier"]; }
					if (dr["AssetType"] != null && dr["AssetType"] != DBNull.Value) { _IVInventoryItem.AssetType = System.Convert.ToInt32(dr["AssetType"]); }
					if (dr["ItemType"] != null && dr["ItemType"] != DBNull.Value) { _IVInventoryItem.ItemType = System.Convert.ToInt32(dr["ItemType"]); }
					if (dr["FK_InventoryItemGroupDetail"] != null && dr["FK_InventoryItemGroupDetail"] != DBNull.Value) { _IVInventoryItem.FK_InventoryItemGroupDetail = (System.Guid)dr["FK_InventoryItemGroupDetail"]; }
					arr.Add(_IVInventoryItem);
				}
				// An empty result gives an empty list, as in the first overload.
				return arr;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Lets the caller choose the columns and page the result. The columns text goes in
		/// verbatim after SELECT, so it may use the alias A, for example A.InventoryItemId,
		/// A.InventoryItemName.
		/// </summary>
		public List<IVInventoryItem> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less turns paging off: the whole filtered result is fetched
				// and skip is not used. For example, take 0 with skip 5 still returns every
				// matching row.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					// Without paging this is the same query shape as GetListObject with a
					// condition, except that the caller chooses the columns.
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInventoryItem] A " + condition, parameters);
				}
				else
				{
					// With a positive take, both counts go to GetDataRows, skip before take. For
					// take 10 and skip 20, the call is GetDataRows(sql, 20, 10, parameters).
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVInventoryItem] A " + condition, skip, take, parameters);
				}
				// The conversion is left to the ToList extension, not the column-by-column code
				// used elsewhere in this class, so the DBNull checks and casts written out in the
				// other methods do not apply on this path.
				return dt.ToList<IVInventoryItem>();
			}
			catch
			{
				throw;
			}
		}

		public IVInventoryItem GetObject(string schema, Guid InventoryItemId)
		{
			try
			{
				// Parameters follow the SQL text as alternating name and value, the same layout
				// the insert, update and delete calls below use.
				DataTable dt=_dataContext.GetData("SELECT * FROM " + schema + ".[IVInventoryItem] where InventoryItemId=@InventoryItemId", "@InventoryItemId", InventoryItemId);
				// Checking the count first is what gives null for a missing id instead of an empty
				// object.
				if (dt.Rows.Count > 0)
				{
					IVInventoryItem _IVInventoryItem = new IVInventoryItem();
					// Only the first row is mapped, because the break below leaves the loop after
					// one pass. If several rows share the id, the rest are ignored.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["InventoryItemId"] != null && dr["InventoryItemId"] != DBNull.Value) { _IVInventoryItem.InventoryItemId = (System.Guid)dr["InventoryItemId"]; }
						if (dr["Barcode"] != null && dr["Barcode"] != DBNull.Value) { _IVInventoryItem.Barcode = System.Convert.ToString(dr["Barcode"]); }
						if (dr["InventoryItemCode"] != null && dr["InventoryItemCode"] != DBNull.Value) { _IVInventoryItem.InventoryItemCode = System.Convert.ToString(dr["InventoryItemCode"]); }
						if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value) { _IVInventoryItem.InventoryItemName = System.Convert.ToString(dr["InventoryItemName"]); }
						if (dr["TenThuongGoi"] != null && dr["TenThuongGoi"] != DBNull.Value) { _IVInventoryItem.TenThuongGoi = System.Convert.ToString(dr["TenThuongGoi"]); }
						if (dr["FK_InventoryItemCategory"] != null && dr["FK_InventoryItemCategory"] != DBNull.Value) { _IVInventoryItem.FK_InventoryItemCategory = (System.Guid)dr["FK_InventoryItemCategory"]; }
						if (dr["FK_Unit"] != null && dr["FK_Unit"] != DBNull.Value) { _IVInventoryItem.FK_Unit = (System.Guid)dr["FK_Unit"]; }
						if (dr["FK_InventoryItemGroup"] != null && dr["FK_InventoryItemGroup"] != DBNull.Value) { _IVInventoryItem.FK_InventoryItemGroup = (System.Guid)dr["FK_InventoryItemGroup"]; }
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { _IVInventoryItem.Inactive = System.Convert.ToBoolean(dr["Inactive"]); }
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { _IVInventoryItem.CreateUser = System.Convert.ToString(dr["CreateUser"]); }
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { _IVInventoryItem.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]); }
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { _IVInventoryItem.ModifyUser = System.Convert.ToString(dr["ModifyUser"]); }
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { _IVInventoryItem.ModifyDate = System.Convert.ToDateTime(dr["ModifyDate"]); }
						if (dr["Description"] != null && dr["Description"] != DBNull.Value) { _IVInventoryItem.Description = System.Convert.ToString(dr["Description"]); }
						if (dr["PackQuantity"] != null && dr["PackQuantity"] != DBNull.Value) { _IVInventoryItem.PackQuantity = System.Convert.ToDecimal(dr["PackQuantity"]); }
						if (dr["PackSpecification"] != null && dr["PackSpecification"] != DBNull.Value) { _IVInventoryItem.PackSpecification = (System.Guid)dr["PackSpecification"]; }
						if (dr["ReorderLevel"] != null && dr["ReorderLevel"] != DBNull.Value) { _IVInventoryItem.ReorderLevel = System.Convert.ToDecimal(dr["ReorderLevel"]); }
						if (dr["MinimumOrderQuantity"] != null && dr["MinimumOrderQuantity"] != DBNull.Value) { _IVInventoryItem.MinimumOrderQuantity = System.Convert.ToDecimal(dr["MinimumOrderQuantity"]); }
						if (dr["CostPrice"] != null && dr["CostPrice"] != DBNull.Value) { _IVInventoryItem.CostPrice = System.Convert.ToDecimal(dr["CostPrice"]); }
						if (dr["SellingPrice"] != null && dr["SellingPrice"] != DBNull.Value) { _IVInventoryItem.SellingPrice = System.Convert.ToDecimal(dr["SellingPrice"]); }
						if (dr["Currency"] != null && dr["Currency"] != DBNull.Value) { _IVInventoryItem.Currency = System.Convert.ToString(dr["Currency"]); }
						if (dr["TaxRate"] != null && dr["TaxRate"] != DBNull.Value) { _IVInventoryItem.TaxRate = System.Convert.ToInt32(dr["TaxRate"]); }
						if (dr["ManufacturerName"] != null && dr["ManufacturerName"] != DBNull.Value) { _IVInventoryItem.ManufacturerName = System.Convert.ToString(dr["ManufacturerName"]); }
						if (dr["FK_ProductCountry"] != null && dr["FK_ProductCountry"] != DBNull.Value) { _IVInventoryItem.FK_ProductCountry = System.Convert.ToInt32(dr["FK_ProductCountry"]); }
						if (dr["ExpireReminderDays"] != null && dr["ExpireReminderDays"] != DBNull.Value) { _IVInventoryItem.ExpireReminderDays = System.Convert.ToInt32(dr["ExpireReminderDays"]); }
						if (dr["Weight"] != null && dr["Weight"] != DBNull.Value) { _IVInventoryItem.Weight = System.Convert.ToDecimal(dr["Weight"]); }
						if (dr["Dimension"] != null && dr["Dimension"] != DBNull.Value) { _IVInventoryItem.Dimension = System.Convert.ToString(dr["Dimension"]); }
						if (dr["ImageUrl"] != null && dr["ImageUrl"] != DBNull.Value) { _IVInventoryItem.ImageUrl = System.Convert.ToString(dr["ImageUrl"]); }
						if (dr["FK_CRProductCategory"] != null && dr["FK_CRProductCategory"] != DBNull.Value) { _IVInventoryItem.FK_CRProductCategory = System.Convert.ToInt32(dr["FK_CRProductCategory"]); }
						if (dr["WarningQuantity"] != null && dr["WarningQuantity"] != DBNull.Value) { _IVInventoryItem.WarningQuantity = System.Convert.ToInt32(dr["WarningQuantity"]); }
						if (dr["FK_IVInventorySupplier"] != null && dr["FK_IVInventorySupplier"] != DBNull.Value) { _IVInventoryItem.FK_IVInventorySupplier = (System.Guid)dr["FK_IVInventorySupplier"]; }
						if (dr["AssetType"] != null && dr["AssetType"] != DBNull.Value) { _IVInventoryItem.AssetType = System.Convert.ToInt32(dr["AssetType"]); }
						if (dr["ItemType"] != null && dr["ItemType"] != DBNull.Value) { _IVInventoryItem.ItemType = System.Convert.ToInt32(dr["ItemType"]); }
						if (dr["FK_InventoryItemGroupDetail"] != null && dr["FK_InventoryItemGroupDetail"] != DBNull.Value) { _IVInventoryItem.FK_InventoryItemGroupDetail = (System.Guid)dr["FK_InventoryItemGroupDetail"]; }
						break;
					}
					// Reached only after at least one row has been mapped, so the returned object
					// always carries values read from the database.
					return _IVInventoryItem;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the first row matched by the caller's condition as an object, or null when
		/// nothing matches. If the condition has no ORDER BY, the database decides which row comes
		/// first.
		/// </summary>
		public IVInventoryItem GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Selecting A.* lets the condition join and filter through the alias A, while the
				// mapping below still sees only this table's columns.
				DataTable dt=_dataContext.GetData("SELECT A.* FROM " + schema + ".[IVInventoryItem] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					IVInventoryItem _IVInventoryItem = new IVInventoryItem();
					// As in the key lookup, the loop runs once and the break discards every row
					// after the first.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["InventoryItemId"] != null && dr["InventoryItemId"] != DBNull.Value) { _IVInventoryItem.InventoryItemId = (System.Guid)dr["InventoryItemId"]; }
						if (dr["Barcode"] != null && dr["Barcode"] != DBNull.Value) { _IVInventoryItem.Barcode = System.Convert.ToString(dr["Barcode"]); }
						if (dr["InventoryItemCode"] != null && dr["InventoryItemCode"] != DBNull.Value) { _IVInventoryItem.InventoryItemCode = System.Convert.ToString(dr["InventoryItemCode"]); }
						if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value) { _IVInventoryItem.InventoryItemName = System.Convert.ToString(dr["InventoryItemName"]); }
						if (dr["TenThuongGoi"] != null && dr["TenThuongGoi"] != DBNull.Value) { _IVInventoryItem.TenThuongGoi = System.Convert.ToString(dr["TenThuongGoi"]); }
						if (dr["FK_InventoryItemCategory"] != null && dr["FK_InventoryItemCategory"] != DBNull.Value) { _IVInventoryItem.FK_InventoryItemCategory = (System.Guid)dr["FK_InventoryItemCategory"]; }
						if (dr["FK_Unit"] != null && dr["FK_Unit"] != DBNull.Value) { _IVInventoryItem.FK_Unit = (System.Guid)dr["FK_Unit"]; }
						if (dr["FK_InventoryItemGroup"] != null && dr["FK_InventoryItemGroup"] != DBNull.Value) { _IVInventoryItem.FK_InventoryItemGroup = (System.Guid)dr["FK_InventoryItemGroup"]; }
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { _IVInventoryItem.Inactive = System.Convert.ToBoolean(dr["Inactive"]); }
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { _IVInventoryItem.CreateUser = System.Convert.ToString(dr["CreateUser"]); }
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { _IVInventoryItem.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]); }
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { _IVInventoryItem.ModifyUser = System.Convert.ToString(dr["ModifyUser"]); }
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { _IVInventoryItem.ModifyDate = System.Convert.ToDateTime(dr["ModifyDate"]); }
						if (dr["Description"] != null && dr["Description"] != DBNull.Value) { _IVInventoryItem.Description = System.Convert.ToString(dr["Description"]); }
						if (dr["PackQuantity"] != null && dr["PackQuantity"] != DBNull.Value) { _IVInventoryItem.PackQuantity = System.Convert.ToDecimal(dr["PackQuantity"]); }
						if (dr["PackSpecification"] != null && dr["PackSpecification"] != DBNull.Value) { _IVInventoryItem.PackSpecification = (System.Guid)dr["PackSpecification"]; }
						if (dr["ReorderLevel"] != null && dr["ReorderLevel"] != DBNull.Value) { _IVInventoryItem.ReorderLevel = System.Convert.ToDecimal(dr["ReorderLevel"]); }
						if (dr["MinimumOrderQuantity"] != null && dr["MinimumOrderQuantity"] != DBNull.Value) { _IVInventoryItem.MinimumOrderQuantity = System.Convert.ToDecimal(dr["MinimumOrderQuantity"]); }
						if (dr["CostPrice"] != null && dr["CostPrice"] != DBNull.Value) { _IVInventoryItem.CostPrice = System.Convert.ToDecimal(dr["CostPrice"]); }
						if (dr["SellingPrice"] != null && dr["SellingPrice"] != DBNull.Value) { _IVInventoryItem.SellingPrice = System.Convert.ToDecimal(dr["SellingPrice"]); }
						if (dr["Currency"] != null && dr["Currency"] != DBNull.Value) { _IVInventoryItem.Currency = System.Convert.ToString(dr["Currency"]); }
						if (dr["TaxRate"] != null && dr["TaxRate"] != DBNull.Value) { _IVInventoryItem.TaxRate = System.Convert.ToInt32(dr["TaxRate"]); }
						if (dr["ManufacturerName"] != null && dr["ManufacturerName"] != DBNull.Value) { _IVInventoryItem.ManufacturerName = System.Convert.ToString(dr["ManufacturerName"]); }
						if (dr["FK_ProductCountry"] != null && dr["FK_ProductCountry"] != DBNull.Value) { _IVInventoryItem.FK_ProductCountry = System.Convert.ToInt32(dr["FK_ProductCountry"]); }
						if (dr["ExpireReminderDays"] != null && dr["ExpireReminderDays"] != DBNull.Value) { _IVInventoryItem.ExpireReminderDays = System.Convert.ToInt32(dr["ExpireReminderDays"]); }
						if (dr["Weight"] != null && dr["Weight"] != DBNull.Value) { _IVInventoryItem.Weight = System.Convert.ToDecimal(dr["Weight"]); }
						if (dr["Dimension"] != null && dr["Dimension"] != DBNull.Value) { _IVInventoryItem.Dimension = System.Convert.ToString(dr["Dimension"]); }
						if (dr["ImageUrl"] != null && dr["ImageUrl"] != DBNull.Value) { _IVInventoryItem.ImageUrl = System.Convert.ToString(dr["ImageUrl"]); }
						if (dr["FK_CRProductCategory"] != null && dr["FK_CRProductCategory"] != DBNull.Value) { _IVInventoryItem.FK_CRProductCategory = System.Convert.ToInt32(dr["FK_CRProductCategory"]); }
						if (dr["WarningQuantity"] != null && dr["WarningQuantity"] != DBNull.Value) { _IVInventoryItem.WarningQuantity = System.Convert.ToInt32(dr["WarningQuantity"]); }
						if (dr["FK_IVInventorySupplier"] != null && dr["FK_IVInventorySupplier"] != DBNull.Value) { _IVInventoryItem.FK_IVInventorySupplier = (System.Guid)dr["FK_IVInventorySupplier"]; }
						if (dr["AssetType"] != null && dr["AssetType"] != DBNull.Value) { _IVInventoryItem.AssetType = System.Convert.ToInt32(dr["AssetType"]); }
						if (dr["ItemType"] != null && dr["ItemType"] != DBNull.Value) { _IVInventoryItem.ItemType = System.Convert.ToInt32(dr["ItemType"]); }
						if (dr["FK_InventoryItemGroupDetail"] != null && dr["FK_InventoryItemGroupDetail"] != DBNull.Value) { _IVInventoryItem.FK_InventoryItemGroupDetail = (System.Guid)dr["FK_InventoryItemGroupDetail"]; }
						break;
					}
					return _IVInventoryItem;
				}
				// An empty result gives null rather than an object left at its default values.
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Works like GetObject with a condition, but the caller chooses the columns and ToObject
		/// does the mapping.
		/// </summary>
		public IVInventoryItem GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt=_dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInventoryItem] A " + condition, parameters);
				// The row-count check returns null for an empty result before ToObject is reached.
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<IVInventoryItem>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Writes one new row with all 34 columns, the key included. Nothing here generates
		/// InventoryItemId, so the object must already carry the key value to be stored.
		/// </summary>
		public bool InsertOnSubmit(string schema, IVInventoryItem _IVInventoryItem)
		{
			try
			{
				 // Only the two dates pass through ConvertDateString; every other value is handed
				 // over as the property holds it. Adding a column means adding it in three places:
				 // the column list, the VALUES list and a name and value pair.
				 _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVInventoryItem](InventoryItemId, Barcode, InventoryItemCode, InventoryItemName, TenThuongGoi, FK_InventoryItemCategory, FK_Unit, FK_InventoryItemGroup, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, Description, PackQuantity, PackSpecification, ReorderLevel, MinimumOrderQuantity, CostPrice, SellingPrice, Currency, TaxRate, ManufacturerName, FK_ProductCountry, ExpireReminderDays, Weight, Dimension, ImageUrl, FK_CRProductCategory, WarningQuantity, FK_IVInventorySupplier, AssetType, ItemType, FK_InventoryItemGroupDetail) VALUES(@InventoryItemId, @Barcode, @InventoryItemCode, @InventoryItemName, @TenThuongGoi, @FK_InventoryItemCategory, @FK_Unit, @FK_InventoryItemGroup, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Description, @PackQuantity, @PackSpecification, @ReorderLevel, @MinimumOrderQuantity, @CostPrice, @SellingPrice, @Currency, @TaxRate, @ManufacturerName, @FK_ProductCountry, @ExpireReminderDays, @Weight, @Dimension, @ImageUrl, @FK_CRProductCategory, @WarningQuantity, @FK_IVInventorySupplier, @AssetType, @ItemType, @FK_InventoryItemGroupDetail)", "@InventoryItemId", _IVInventoryItem.InventoryItemId, "@Barcode", _IVInventoryItem.Barcode, "@InventoryItemCode", _IVInventoryItem.InventoryItemCode, "@InventoryItemName", _IVInventoryItem.InventoryItemName, "@TenThuongGoi", _IVInventoryItem.TenThuongGoi, "@FK_InventoryItemCategory", _IVInventoryItem.FK_InventoryItemCategory, "@FK_Unit", _IVInventoryItem.FK_Unit, "@FK_InventoryItemGroup", _IVInventoryItem.FK_InventoryItemGroup, "@Inactive", _IVInventoryItem.Inactive, "@CreateUser", _IVInventoryItem.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryItem.CreateDate), "@ModifyUser", _IVInventoryItem.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryItem.ModifyDate), "@Description", _IVInventoryItem.Description, "@PackQuantity", _IVInventoryItem.PackQuantity, "@PackSpecification", _IVInventoryItem.PackSpecification, "@ReorderLevel", _IVInventoryItem.ReorderLevel, "@MinimumOrderQuantity", _IVInventoryItem.MinimumOrderQuantity, "@CostPrice", _IVInventoryItem.CostPrice, "@SellingPrice", _IVInventoryItem.SellingPrice, "@Currency", _IVInventoryItem.Currency, "@TaxRate", _IVInventoryItem.TaxRate, "@ManufacturerName", _IVInventoryItem.ManufacturerName, "@FK_ProductCountry", _IVInventoryItem.FK_ProductCountry, "@ExpireReminderDays", _IVInventoryItem.ExpireReminderDays, "@Weight", _IVInventoryItem.Weight, "@Dimension", _IVInventoryItem.Dimension, "@ImageUrl", _IVInventoryItem.ImageUrl, "@FK_CRProductCategory", _IVInventoryItem.FK_CRProductCategory, "@WarningQuantity", _IVInventoryItem.WarningQuantity, "@FK_IVInventorySupplier", _IVInventoryItem.FK_IVInventorySupplier, "@AssetType", _IVInventoryItem.AssetType, "@ItemType", _IVInventoryItem.ItemType, "@FK_InventoryItemGroupDetail", _IVInventoryItem.FK_InventoryItemGroupDetail);
				 // The value from ExecuteNonQuery is discarded and true is returned whenever no
				 // exception occurs. Callers therefore learn of a failure only through the
				 // exception, never through false.
				 return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts the items one call at a time, in list order. The first failure stops the loop
		/// and propagates, and items already passed to InsertOnSubmit before it are not undone
		/// here. An empty list does nothing, and a null list throws NullReferenceException at the
		/// foreach.
		/// </summary>
		public void InsertAllSubmit(string schema, List<IVInventoryItem> _IVInventoryItems)
		{
			foreach (IVInventoryItem _IVInventoryItem in _IVInventoryItems)
			{
				InsertOnSubmit(schema, _IVInventoryItem);
			}
		}

		/// <summary>
		/// Overwrites every non-key column of the row whose InventoryItemId matches, CreateUser and
		/// CreateDate included. Whatever creation values the object carries replace the stored
		/// ones.
		/// </summary>
		public int Update(string schema, IVInventoryItem _IVInventoryItem)
		{
			try
			{
				// The key appears only in the WHERE clause, with its pair passed last, so this
				// overload cannot change an item's id. The int from ExecuteNonQuery is returned as
				// it is.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVInventoryItem] SET Barcode=@Barcode, InventoryItemCode=@InventoryItemCode, InventoryItemName=@InventoryItemName, TenThuongGoi=@TenThuongGoi, FK_InventoryItemCategory=@FK_InventoryItemCategory, FK_Unit=@FK_Unit, FK_InventoryItemGroup=@FK_InventoryItemGroup, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Description=@Description, PackQuantity=@PackQuantity, PackSpecification=@PackSpecification, ReorderLevel=@ReorderLevel, MinimumOrderQuantity=@MinimumOrderQuantity, CostPrice=@CostPrice, SellingPrice=@SellingPrice, Currency=@Currency, TaxRate=@TaxRate, ManufacturerName=@ManufacturerName, FK_ProductCountry=@FK_ProductCountry, ExpireReminderDays=@ExpireReminderDays, Weight=@Weight, Dimension=@Dimension, ImageUrl=@ImageUrl, FK_CRProductCategory=@FK_CRProductCategory, WarningQuantity=@WarningQuantity, FK_IVInventorySupplier=@FK_IVInventorySupplier, AssetType=@AssetType, ItemType=@ItemType, FK_InventoryItemGroupDetail=@FK_InventoryItemGroupDetail WHERE InventoryItemId=@InventoryItemId", "@Barcode", _IVInventoryItem.Barcode, "@InventoryItemCode", _IVInventoryItem.InventoryItemCode, "@InventoryItemName", _IVInventoryItem.InventoryItemName, "@TenThuongGoi", _IVInventoryItem.TenThuongGoi, "@FK_InventoryItemCategory", _IVInventoryItem.FK_InventoryItemCategory, "@FK_Unit", _IVInventoryItem.FK_Unit, "@FK_InventoryItemGroup", _IVInventoryItem.FK_InventoryItemGroup, "@Inactive", _IVInventoryItem.Inactive, "@CreateUser", _IVInventoryItem.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryItem.CreateDate), "@ModifyUser", _IVInventoryItem.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryItem.ModifyDate), "@Description", _IVInventoryItem.Description, "@PackQuantity", _IVInventoryItem.PackQuantity, "@PackSpecification", _IVInventoryItem.PackSpecification, "@ReorderLevel", _IVInventoryItem.ReorderLevel, "@MinimumOrderQuantity", _IVInventoryItem.MinimumOrderQuantity, "@CostPrice", _IVInventoryItem.CostPrice, "@SellingPrice", _IVInventoryItem.SellingPrice, "@Currency", _IVInventoryItem.Currency, "@TaxRate", _IVInventoryItem.TaxRate, "@ManufacturerName", _IVInventoryItem.ManufacturerName, "@FK_ProductCountry", _IVInventoryItem.FK_ProductCountry, "@ExpireReminderDays", _IVInventoryItem.ExpireReminderDays, "@Weight", _IVInventoryItem.Weight, "@Dimension", _IVInventoryItem.Dimension, "@ImageUrl", _IVInventoryItem.ImageUrl, "@FK_CRProductCategory", _IVInventoryItem.FK_CRProductCategory, "@WarningQuantity", _IVInventoryItem.WarningQuantity, "@FK_IVInventorySupplier", _IVInventoryItem.FK_IVInventorySupplier, "@AssetType", _IVInventoryItem.AssetType, "@ItemType", _IVInventoryItem.ItemType, "@FK_InventoryItemGroupDetail", _IVInventoryItem.FK_InventoryItemGroupDetail, "@InventoryItemId", _IVInventoryItem.InventoryItemId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Updates the items one at a time, in list order, and ignores each returned int. The first
		/// exception ends the loop, and updates already sent for earlier items are not reverted
		/// here.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<IVInventoryItem> _IVInventoryItems)
		{
			foreach (IVInventoryItem _IVInventoryItem in _IVInventoryItems)
			{
				Update(schema, _IVInventoryItem);
			}
		}

		/// <summary>
		/// Sets all 34 columns, the key included, on every row the condition selects. The condition
		/// is appended right after the SET list, so it must begin with WHERE to limit the rows; an
		/// empty condition updates the whole table.
		/// </summary>
		public int Update(string schema, IVInventoryItem _IVInventoryItem, string condition)
		{
			try
			{
				// No extra parameters can be passed, so the condition can refer only to the @
				// names bound here, such as WHERE InventoryItemId=@InventoryItemId. When it
				// matches more than one row, all of them receive the same InventoryItemId and the
				// same field values.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVInventoryItem] SET InventoryItemId=@InventoryItemId, Barcode=@Barcode, InventoryItemCode=@InventoryItemCode, InventoryItemName=@InventoryItemName, TenThuongGoi=@TenThuongGoi, FK_InventoryItemCategory=@FK_InventoryItemCategory, FK_Unit=@FK_Unit, FK_InventoryItemGroup=@FK_InventoryItemGroup, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Description=@Description, PackQuantity=@PackQuantity, PackSpecification=@PackSpecification, ReorderLevel=@ReorderLevel, MinimumOrderQuantity=@MinimumOrderQuantity, CostPrice=@CostPrice, SellingPrice=@SellingPrice, Currency=@Currency, TaxRate=@TaxRate, ManufacturerName=@ManufacturerName, FK_ProductCountry=@FK_ProductCountry, ExpireReminderDays=@ExpireReminderDays, Weight=@Weight, Dimension=@Dimension, ImageUrl=@ImageUrl, FK_CRProductCategory=@FK_CRProductCategory, WarningQuantity=@WarningQuantity, FK_IVInventorySupplier=@FK_IVInventorySupplier, AssetType=@AssetType, ItemType=@ItemType, FK_InventoryItemGroupDetail=@FK_InventoryItemGroupDetail " + condition, "@InventoryItemId", _IVInventoryItem.InventoryItemId, "@Barcode", _IVInventoryItem.Barcode, "@InventoryItemCode", _IVInventoryItem.InventoryItemCode, "@InventoryItemName", _IVInventoryItem.InventoryItemName, "@TenThuongGoi", _IVInventoryItem.TenThuongGoi, "@FK_InventoryItemCategory", _IVInventoryItem.FK_InventoryItemCategory, "@FK_Unit", _IVInventoryItem.FK_Unit, "@FK_InventoryItemGroup", _IVInventoryItem.FK_InventoryItemGroup, "@Inactive", _IVInventoryItem.Inactive, "@CreateUser", _IVInventoryItem.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryItem.CreateDate), "@ModifyUser", _IVInventoryItem.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryItem.ModifyDate), "@Description", _IVInventoryItem.Description, "@PackQuantity", _IVInventoryItem.PackQuantity, "@PackSpecification", _IVInventoryItem.PackSpecification, "@ReorderLevel", _IVInventoryItem.ReorderLevel, "@MinimumOrderQuantity", _IVInventoryItem.MinimumOrderQuantity, "@CostPrice", _IVInventoryItem.CostPrice, "@SellingPrice", _IVInventoryItem.SellingPrice, "@Currency", _IVInventoryItem.Currency, "@TaxRate", _IVInventoryItem.TaxRate, "@ManufacturerName", _IVInventoryItem.ManufacturerName, "@FK_ProductCountry", _IVInventoryItem.FK_ProductCountry, "@ExpireReminderDays", _IVInventoryItem.ExpireReminderDays, "@Weight", _IVInventoryItem.Weight, "@Dimension", _IVInventoryItem.Dimension, "@ImageUrl", _IVInventoryItem.ImageUrl, "@FK_CRProductCategory", _IVInventoryItem.FK_CRProductCategory, "@WarningQuantity", _IVInventoryItem.WarningQuantity, "@FK_IVInventorySupplier", _IVInventoryItem.FK_IVInventorySupplier, "@AssetType", _IVInventoryItem.AssetType, "@ItemType", _IVInventoryItem.ItemType, "@FK_InventoryItemGroupDetail", _IVInventoryItem.FK_InventoryItemGroupDetail);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Removes the row with this key, bound as a parameter, and returns the int from
		/// ExecuteNonQuery. A key that matches no row raises no exception here.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid InventoryItemId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInventoryItem] WHERE InventoryItemId=@InventoryItemId", "@InventoryItemId", InventoryItemId);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Reads only InventoryItemId from the object and ignores every other property, so a partly
		/// filled object with the right key is enough. A null object throws NullReferenceException
		/// before any SQL runs.
		/// </summary>
		public int DeleteOnSubmit(string schema, IVInventoryItem _IVInventoryItem)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInventoryItem] WHERE InventoryItemId=@InventoryItemId", "@InventoryItemId", _IVInventoryItem.InventoryItemId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows the table name with no alias, so it cannot use A. An empty
		/// condition deletes every row, since in SQL a DELETE without WHERE affects the whole
		/// table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInventoryItem] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes the items one by one through the object overload, so only each InventoryItemId
		/// matters. The first exception stops the loop, and earlier deletes are not undone here.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<IVInventoryItem> _IVInventoryItems)
		{
			foreach (IVInventoryItem _IVInventoryItem in _IVInventoryItems)
			{
				DeleteOnSubmit( schema, _IVInventoryItem);
			}
		}
	}
}
