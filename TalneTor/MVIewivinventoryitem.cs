/*
 * Reads inventory item rows from the view_IVInventoryItem database view in a schema the caller
 * names, through an injected IDataContext. Each method builds one SELECT by joining the schema, an
 * optional column list and a trailing condition into the SQL text, and passes any parameters
 * separately to GetData or GetDataRows. The result comes back in one of three forms: a raw
 * DataTable, a list of view_IVInventoryItem, or a single object. The plain list and object methods
 * copy every column into the object by hand and skip NULL values. The Limit variants select
 * caller-chosen columns and leave the mapping to the ToList and ToObject extensions. The methods
 * share only the data context, so they can be called in any order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Every method here only reads. Each one issues a single SELECT against the view and returns
    /// what it built from that call, with nothing written back or kept between calls.
    /// </summary>
    public class MVIewivinventoryitem: IVIewivinventoryitem
    {
        /// <summary>
        /// This is the only state in the class. It is set once in the constructor and used by every
        /// query. The constructor does not check it for null, so a null context fails only later,
        /// with a NullReferenceException, when the first query method runs.
        /// </summary>
        IDataContext _dataContext;
        /// <summary>
        /// The context is stored as given and is never disposed here, so its lifetime and
        /// connection handling stay with whoever created it.
        /// </summary>
        public MVIewivinventoryitem(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region Method
        /// <summary>
        /// Returns every row and column of the view exactly as GetData hands them back, with no
        /// mapping into objects. The schema is pasted verbatim in front of the view name, so it
        /// must be written as SQL expects. For example, schema "dbo" produces "SELECT *  FROM
        /// dbo.[view_IVInventoryItem]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable tbl = new DataTable();
                tbl = this._dataContext.GetData("SELECT * "
                                                   + " FROM " + schema + ".[view_IVInventoryItem]");
                return tbl;
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace. A
                // failure inside GetData therefore reaches the caller exactly as it would without
                // the try block. The same holds for every catch in this class.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the view name, following a space, so it must be a
        /// complete SQL tail such as a WHERE and/or ORDER BY clause. For example, "WHERE Inactive =
        /// 0" yields "... FROM dbo.[view_IVInventoryItem] WHERE Inactive = 0". The view gets no
        /// alias in this overload, so a condition that qualifies columns as A.Column, written for
        /// the other methods, does not fit here.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = new DataTable();
                // The parameters are forwarded unchanged. How they bind to placeholders in the
                // condition is decided by GetData.
                tbl = this._dataContext.GetData("SELECT * " 
                                                   + " FROM " + schema + ".[view_IVInventoryItem] " + condition, parameters);
                return tbl;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole view and turns each row into one view_IVInventoryItem, in the order the
        /// rows arrive. No ORDER BY is added, so that order is whatever the database returns. An
        /// empty view gives an empty list, not null.
        /// </summary>
        public List<view_IVInventoryItem> GetListObject(string schema)
        {
            try
            {
                DataTable tbl = new DataTable();
                tbl = this._dataContext.GetData("SELECT * "
                                                                        + " FROM " + schema + ".[view_IVInventoryItem]");
                List<view_IVInventoryItem> lst = new List<view_IVInventoryItem>();
                view_IVInventoryItem obj;
                // A fresh object is created for each row, so a NULL column in one row never
                // inherits a value from the previous row.
                foreach (DataRow dtr in tbl.Rows)
                {
                    obj = new view_IVInventoryItem();
                    // Each column is read only when its value is not DBNull. A NULL column leaves
                    // the property as a new view_IVInventoryItem has it. Every column is looked up
                    // by name, so each name used below must exist in the result. SELECT * supplies
                    // them all; if one were missing, the DataRow indexer would throw
                    // ArgumentException.
                    if (dtr["InventoryItemId"] != null && dtr["InventoryItemId"] != DBNull.Value)
                    {
                        // This is a direct unboxing cast, not a conversion. It succeeds only when
                        // the column already holds a Guid, and any other stored type throws
                        // InvalidCastException. The same applies to every (System.Guid) cast
                        // below.
                        obj.InventoryItemId = (System.Guid)dtr["InventoryItemId"];
                    }
                    if (dtr["Barcode"] != null && dtr["Barcode"] != DBNull.Value)
                    {
                        // Convert.ToString accepts any value and produces its text form. A
                        // non-string column would therefore still map, with numbers formatted
                        // using the current culture.
                        obj.Barcode = Convert.ToString(dtr["Barcode"]);
                    }

                    if (dtr["InventoryItemCode"] != null && dtr["InventoryItemCode"] != DBNull.Value)
                    {
                        obj.InventoryItemCode = Convert.ToString(dtr["InventoryItemCode"]);
                    }

                    if (dtr["InventoryItemName"] != null && dtr["InventoryItemName"] != DBNull.Value)
                    {
                        obj.InventoryItemName = Convert.ToString(dtr["InventoryItemName"]);
                    }

                    if (dtr["FK_InventoryItemCategory"] != null && dtr["FK_InventoryItemCategory"] != DBNull.Value)
                    {
                        obj.FK_InventoryItemCategory = (System.Guid)dtr["FK_InventoryItemCategory"];
                    }

                    if (dtr["FK_Unit"] != null && dtr["FK_Unit"] != DBNull.Value)
                    {
                        obj.FK_Unit = (System.Guid)dtr["FK_Unit"];
                    }

                    if (dtr["FK_InventoryItemGroup"] != null && dtr["FK_InventoryItemGroup"] != DBNull.Value)
                    {
                        obj.FK_InventoryItemGroup = (System.Guid)dtr["FK_InventoryItemGroup"];
                    }

                    if (dtr["FK_InventoryItemGroupDetail"] != null && dtr["FK_InventoryItemGroupDetail"] != DBNull.Value)
                    {
                        // Casting a boxed Guid to Guid? succeeds. Because DBNull is filtered out
                        // just above, this property is left null only when the column itself is
                        // NULL.
                        obj.FK_InventoryItemGroupDetail = (System.Guid?)dtr["FK_InventoryItemGroupDetail"];
                    }

                    if (dtr["Inactive"] != null && dtr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bool, a number (any non-zero value is true,
                        // so 1 becomes true and 0 becomes false) or the text "True" or "False".
                        // Any other text throws FormatException.
                        obj.Inactive = Convert.ToBoolean(dtr["Inactive"]);
                    }

                    if (dtr["CreateUser"] != null && dtr["CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser = Convert.ToString(dtr["CreateUser"]);
                    }

                    if (dtr["CreateDate"] != null && dtr["CreateDate"] != DBNull.Value)
                    {
                        // A DateTime value passes through Convert.ToDateTime unchanged. A string
                        // value would instead be parsed with the current culture, so the same text
                        // could read differently on machines with different settings.
                        obj.CreateDate = Convert.ToDateTime(dtr["CreateDate"]);
                    }

                    if (dtr["ModifyUser"] != null && dtr["ModifyUser"] != DBNull.Value)
                    {
                        obj.ModifyUser = Convert.ToString(dtr["ModifyUser"]);
                    }

                    if (dtr["ModifyDate"] != null && dtr["ModifyDate"] != DBNull.Value)
                    {
                        obj.ModifyDate = Convert.ToDateTime((dtr["ModifyDate"]));
                    }

                    if (dtr["CreateFullName"] != null && dtr["CreateFullName"] != DBNull.Value)
                    {
                        obj.CreateFullName = Convert.ToString(dtr["CreateFullName"]);
                    }

                    if (dtr["ModifyFullName"] != null && dtr["ModifyFullName"] != DBNull.Value)
                    {
                        obj.ModifyFullName = Convert.ToString(dtr["ModifyFullName"]);
                    }
                    if (dtr["GroupName"] != null && dtr["GroupName"] != DBNull.Value)
                    {
                        obj.GroupName = Convert.ToString(dtr["GroupName"]);
                    }
                    if (dtr["GroupDetailName"] != null && dtr["GroupDetailName"] != DBNull.Value)
                    {
                        obj.GroupDetailName = Convert.ToString(dtr["GroupDetailName"]);
                    }

                    if (dtr["UnitName"] != null && dtr["UnitName"] != DBNull.Value)
                    {
                        obj.UnitName = Convert.ToString(dtr["UnitName"]);
                    }

                    if (dtr["FK_CRProductCategory"] != null && dtr["FK_CRProductCategory"] != DBNull.Value)
                    {
                        // Unlike the Guid keys above, this key and FK_ProductCountry are converted
                        // to int. They must hold integral values within Int32 range, or
                        // Convert.ToInt32 throws OverflowException.
                        obj.FK_CRProductCategory = Convert.ToInt32(dtr["FK_CRProductCategory"]);
                    }

                    if (dtr["ProductCatergoryName"] != null && dtr["ProductCatergoryName"] != DBNull.Value)
                    {
                        obj.ProductCatergoryName = Convert.ToString(dtr["ProductCatergoryName"]);
                    }

                    if (dtr["ExpireReminderDays"] != null && dtr["ExpireReminderDays"] != DBNull.Value)
                    {
                        obj.ExpireReminderDays = Convert.ToInt32(dtr["ExpireReminderDays"]);
                    }

                    if (dtr["WarningQuantity"] != null && dtr["WarningQuantity"] != DBNull.Value)
                    {
                        obj.WarningQuantity = Convert.ToInt32(dtr["WarningQuantity"]);
                    }

                    if (dtr["PackQuantity"] != null && dtr["PackQuantity"] != DBNull.Value)
                    {
                        // Convert.ToDecimal keeps a decimal column exact. A double column would be
                        // rounded to at most 15 significant digits on the way in.
                        obj.PackQuantity = Convert.ToDecimal(dtr["PackQuantity"]);
                    }

                    if (dtr["PackSpecification"] != null && dtr["PackSpecification"] != DBNull.Value)
                    {
                        obj.PackSpecification = (System.Guid?)dtr["PackSpecification"];
                    }


                    if (dtr["PackSpecificationName"] != null && dtr["PackSpecificationName"] != DBNull.Value)
                    {
                        obj.PackSpecificationName = Convert.ToString(dtr["PackSpecificationName"]);
                    }

                    if (dtr["ReorderLevel"] != null && dtr["ReorderLevel"] != DBNull.Value)
                    {
                        obj.ReorderLevel = Convert.ToDecimal(dtr["ReorderLevel"]);
                    }

                    if (dtr["MinimumOrderQuantity"] != null && dtr["MinimumOrderQuantity"] != DBNull.Value)
                    {
                        obj.MinimumOrderQuantity = Convert.ToDecimal(dtr["MinimumOrderQuantity"]);
                    }

                    if (dtr["CostPrice"] != null && dtr["CostPrice"] != DBNull.Value)
                    {
                        obj.CostPrice = Convert.ToDecimal(dtr["CostPrice"]);
                    }

                    if (dtr["SellingPrice"] != null && dtr["SellingPrice"] != DBNull.Value)
                    {
                        obj.SellingPrice = Convert.ToDecimal(dtr["SellingPrice"]);
                    }

                    if (dtr["Currency"] != null && dtr["Currency"] != DBNull.Value)
                    {
                        obj.Currency = Convert.ToString(dtr["Currency"]);
                    }

                    if (dtr["TaxRate"] != null && dtr["TaxRate"] != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds a fractional value to the nearest integer,
                        // sending exact halves to the even neighbour. A stored rate of 7.5 becomes
                        // 8 and 8.5 becomes 8, so any fraction in TaxRate is lost here.
                        obj.TaxRate = Convert.ToInt32(dtr["TaxRate"]);
                    }

                    if (dtr["ManufacturerName"] != null && dtr["ManufacturerName"] != DBNull.Value)
                    {
                        obj.ManufacturerName = Convert.ToString(dtr["ManufacturerName"]);
                    }

                    if (dtr["FK_ProductCountry"] != null && dtr["FK_ProductCountry"] != DBNull.Value)
                    {
                        obj.FK_ProductCountry = Convert.ToInt32(dtr["FK_ProductCountry"]);
                    }

                    if (dtr["Weight"] != null && dtr["Weight"] != DBNull.Value)
                    {
                        obj.Weight = Convert.ToDecimal(dtr["Weight"]);
                    }

                    if (dtr["Dimension"] != null && dtr["Dimension"] != DBNull.Value)
                    {
                        obj.Dimension = Convert.ToString(dtr["Dimension"]);
                    }

                    if (dtr["ImageUrl"] != null && dtr["ImageUrl"] != DBNull.Value)
                    {
                        obj.ImageUrl = Convert.ToString(dtr["ImageUrl"]);
                    }

                    if (dtr["FK_IVInventorySupplier"] != null && dtr["FK_IVInventorySupplier"] != DBNull.Value)
                    {
                        // As with the other Guid? keys, a non-NULL value must already be a Guid.
                        // The nullable type only lets the property stay null when the row has no
                        // supplier value.
                        obj.FK_IVInventorySupplier = (System.Guid?)dtr["FK_IVInventorySupplier"];
                    }

                    if (dtr["Description"] != null && dtr["Description"] != DBNull.Value)
                    {
                        obj.Description = Convert.ToString(dtr["Description"]);
                    }

                    if (dtr["CountryName"] != null && dtr["CountryName"] != DBNull.Value)
                    {
                        obj.CountryName = Convert.ToString(dtr["CountryName"]);
                    }

                    if (dtr["SupplierName"] != null && dtr["SupplierName"] != DBNull.Value)
                    {
                        obj.SupplierName = Convert.ToString(dtr["SupplierName"]);
                    }

                    if (dtr["TaxCode"] != null && dtr["TaxCode"] != DBNull.Value)
                    {
                        obj.TaxCode = Convert.ToString(dtr["TaxCode"]);
                    }

                    if (dtr["Address"] != null && dtr["Address"] != DBNull.Value)
                    {
                        obj.Address = Convert.ToString(dtr["Address"]);
                    }

                    if (dtr["PaymentTerms"] != null && dtr["PaymentTerms"] != DBNull.Value)
                    {
                        obj.PaymentTerms = Convert.ToString(dtr["PaymentTerms"]);
                    }

                    if (dtr["BankName"] != null && dtr["BankName"] != DBNull.Value)
                    {
                        obj.BankName = Convert.ToString(dtr["BankName"]);
                    }

                    if (dtr["BankAccount"] != null && dtr["BankAccount"] != DBNull.Value)
                    {
                        obj.BankAccount = Convert.ToString(dtr["BankAccount"]);
                    }

                    if (dtr["ItemType"] != null && dtr["ItemType"] != DBNull.Value)
                    {
                        obj.ItemType = Convert.ToInt32(dtr["ItemType"]);
                    }

                    if (dtr["TypeName"] != null && dtr["TypeName"] != DBNull.Value)
                    {
                        obj.TypeName = Convert.ToString(dtr["TypeName"]);
                    }

                    if (dtr["AssetType"] != null && dtr["AssetType"] != DBNull.Value)
                    {
                        obj.AssetType = Convert.ToInt32(dtr["AssetType"]);
                    }

                    if (dtr["AssetName"] != null && dtr["AssetName"] != DBNull.Value)
                    {
                        obj.AssetName = Convert.ToString(dtr["AssetName"]);
                    }

                    if (dtr["AssetColor"] != null && dtr["AssetColor"] != DBNull.Value)
                    {
                        obj.AssetColor = Convert.ToString(dtr["AssetColor"]);
                    }

                    if (dtr["ItemTypeColor"] != null && dtr["ItemTypeColor"] != DBNull.Value)
                    {
                        obj.ItemTypeColor = Convert.ToString(dtr["ItemTypeColor"]);
                    }

                    if (dtr["TenThuongGoi"] != null && dtr["TenThuongGoi"] != DBNull.Value)
                    {
                        obj.TenThuongGoi = Convert.ToString(dtr["TenThuongGoi"]);
                    }

                    if (dtr["CategoryName"] != null && dtr["CategoryName"] != DBNull.Value)
                    {
                        obj.CategoryName = Convert.ToString(dtr["CategoryName"]);
                    }

                    if (dtr["VendorItemName"] != null && dtr["VendorItemName"] != DBNull.Value)
                    {
                        obj.VendorItemName = Convert.ToString(dtr["VendorItemName"]);
                    }

                    // Objects are added in row order, so the list mirrors the order of the
                    // returned rows.
                    lst.Add(obj);
                }
                return lst;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// This is the same hand mapping as the unfiltered overload, but the view is aliased A and
        /// the caller's condition follows it. The condition can therefore qualify columns as
        /// A.Column and may add JOIN clauses before its WHERE. Because only A.* is selected, a join
        /// can filter rows but never adds columns. A one-to-many join repeats an item once per
        /// matching joined row.
        /// </summary>
        public List<view_IVInventoryItem> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = new DataTable();
                // Selecting A.* keeps the result's column set identical to the view's even when
                // the condition joins other tables. The name-based lookups below depend on this.
                tbl = this._dataContext.GetData("SELECT A.* "
                                                                        + " FROM " + schema + ".[view_IVInventoryItem] A " + condition, parameters);
                List<view_IVInventoryItem> lst = new List<view_IVInventoryItem>();
                view_IVInventoryItem obj;
                foreach (DataRow dtr in tbl.Rows)
                {
                    // This block repeats the unfiltered GetListObject mapping column for column. A
                    // column added to the view reaches view_IVInventoryItem only after it is added
                    // to each of the three hand-written mappings in this class.
                    obj = new view_IVInventoryItem();
                    if (dtr["InventoryItemId"] != null && dtr["InventoryItemId"] != DBNull.Value)
                    {
                        obj.InventoryItemId = (System.Guid)dtr["InventoryItemId"];
                    }
                    if (dtr["Barcode"] != null && dtr["Barcode"] != DBNull.Value)
                    {
                        obj.Barcode = Convert.ToString(dtr["Barcode"]);
                    }

                    if (dtr["InventoryItemCode"] != null && dtr["InventoryItemCode"] != DBNull.Value)
                    {
                        obj.InventoryItemCode = Convert.ToString(dtr["InventoryItemCode"]);
                    }

                    if (dtr["InventoryItemName"] != null && dtr["InventoryItemName"] != DBNull.Value)
                    {
                        obj.InventoryItemName = Convert.ToString(dtr["InventoryItemName"]);
                    }

                    if (dtr["FK_InventoryItemCategory"] != null && dtr["FK_InventoryItemCategory"] != DBNull.Value)
                    {
                        obj.FK_InventoryItemCategory = (System.Guid)dtr["FK_InventoryItemCategory"];
                    }

                    if (dtr["FK_Unit"] != null && dtr["FK_Unit"] != DBNull.Value)
                    {
                        obj.FK_Unit = (System.Guid)dtr["FK_Unit"];
                    }

                    if (dtr["FK_InventoryItemGroup"] != null && dtr["FK_InventoryItemGroup"] != DBNull.Value)
                    {
                        obj.FK_InventoryItemGroup = (System.Guid)dtr["FK_InventoryItemGroup"];
                    }

                    if (dtr["FK_InventoryItemGroupDetail"] != null && dtr["FK_InventoryItemGroupDetail"] != DBNull.Value)
                    {
                        obj.FK_InventoryItemGroupDetail = (System.Guid?)dtr["FK_InventoryItemGroupDetail"];
                    }

                    if (dtr["Inactive"] != null && dtr["Inactive"] != DBNull.Value)
                    {
                        obj.Inactive = Convert.ToBoolean(dtr["Inactive"]);
                    }

                    if (dtr["CreateUser"] != null && dtr["CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser = Convert.ToString(dtr["CreateUser"]);
                    }

                    if (dtr["CreateDate"] != null && dtr["CreateDate"] != DBNull.Value)
                    {
                        obj.CreateDate = Convert.ToDateTime(dtr["CreateDate"]);
                    }

                    if (dtr["ModifyUser"] != null && dtr["ModifyUser"] != DBNull.Value)
                    {
                        obj.ModifyUser = Convert.ToString(dtr["ModifyUser"]);
                    }

                    if (dtr["ModifyDate"] != null && dtr["ModifyDate"] != DBNull.Value)
                    {
                        obj.ModifyDate = Convert.ToDateTime((dtr["ModifyDate"]));
                    }

                    if (dtr["CreateFullName"] != null && dtr["CreateFullName"] != DBNull.Value)
                    {
                        obj.CreateFullName = Convert.ToString(dtr["CreateFullName"]);
                    }

                    if (dtr["ModifyFullName"] != null && dtr["ModifyFullName"] != DBNull.Value)
                    {
                        obj.ModifyFullName = Convert.ToString(dtr["ModifyFullName"]);
                    }
                    if (dtr["GroupName"] != null && dtr["GroupName"] != DBNull.Value)
                    {
                        obj.GroupName = Convert.ToString(dtr["GroupName"]);
                    }
                    if (dtr["GroupDetailName"] != null && dtr["GroupDetailName"] != DBNull.Value)
                    {
                        obj.GroupDetailName = Convert.ToString(dtr["GroupDetailName"]);
                    }

                    if (dtr["UnitName"] != null && dtr["UnitName"] != DBNull.Value)
                    {
                        obj.UnitName = Convert.ToString(dtr["UnitName"]);
                    }

                    if (dtr["FK_CRProductCategory"] != null && dtr["FK_CRProductCategory"] != DBNull.Value)
                    {
                        // Here too the category key is read as int, so a value with a fraction is
                        // rounded half to even rather than truncated. For example, 2.5 becomes 2
                        // and 3.5 becomes 4.
                        obj.FK_CRProductCategory = Convert.ToInt32(dtr["FK_CRProductCategory"]);
                    }

                    if (dtr["ProductCatergoryName"] != null && dtr["ProductCatergoryName"] != DBNull.Value)
                    {
                        obj.ProductCatergoryName = Convert.ToString(dtr["ProductCatergoryName"]);
                    }

                    if (dtr["ExpireReminderDays"] != null && dtr["ExpireReminderDays"] != DBNull.Value)
                    {
                        obj.ExpireReminderDays = Convert.ToInt32(dtr["ExpireReminderDays"]);
                    }

                    if (dtr["WarningQuantity"] != null && dtr["WarningQuantity"] != DBNull.Value)
                    {
                        obj.WarningQuantity = Convert.ToInt32(dtr["WarningQuantity"]);
                    }

                    if (dtr["PackQuantity"] != null && dtr["PackQuantity"] != DBNull.Value)
                    {
                        obj.PackQuantity = Convert.ToDecimal(dtr["PackQuantity"]);
                    }

                    if (dtr["PackSpecification"] != null && dtr["PackSpecification"] != DBNull.Value)
                    {
                        // A boxed Guid unboxes into Guid? without loss. A value of any other type
                        // fails here with InvalidCastException, just as in the other mappings.
                        obj.PackSpecification = (System.Guid?)dtr["PackSpecification"];
                    }


                    if (dtr["PackSpecificationName"] != null && dtr["PackSpecificationName"] != DBNull.Value)
                    {
                        obj.PackSpecificationName = Convert.ToString(dtr["PackSpecificationName"]);
                    }

                    if (dtr["ReorderLevel"] != null && dtr["ReorderLevel"] != DBNull.Value)
                    {
                        obj.ReorderLevel = Convert.ToDecimal(dtr["ReorderLevel"]);
                    }

                    if (dtr["MinimumOrderQuantity"] != null && dtr["MinimumOrderQuantity"] != DBNull.Value)
                    {
                        obj.MinimumOrderQuantity = Convert.ToDecimal(dtr["MinimumOrderQuantity"]);
                    }

                    if (dtr["CostPrice"] != null && dtr["CostPrice"] != DBNull.Value)
                    {
                        obj.CostPrice = Convert.ToDecimal(dtr["CostPrice"]);
                    }

                    if (dtr["SellingPrice"] != null && dtr["SellingPrice"] != DBNull.Value)
                    {
                        obj.SellingPrice = Convert.ToDecimal(dtr["SellingPrice"]);
                    }

                    if (dtr["Currency"] != null && dtr["Currency"] != DBNull.Value)
                    {
                        obj.Currency = Convert.ToString(dtr["Currency"]);
                    }

                    if (dtr["TaxRate"] != null && dtr["TaxRate"] != DBNull.Value)
                    {
                        obj.TaxRate = Convert.ToInt32(dtr["TaxRate"]);
                    }

                    if (dtr["ManufacturerName"] != null && dtr["ManufacturerName"] != DBNull.Value)
                    {
                        obj.ManufacturerName = Convert.ToString(dtr["ManufacturerName"]);
                    }

                    if (dtr["FK_ProductCountry"] != null && dtr["FK_ProductCountry"] != DBNull.Value)
                    {
                        obj.FK_ProductCountry = Convert.ToInt32(dtr["FK_ProductCountry"]);
                    }

                    if (dtr["Weight"] != null && dtr["Weight"] != DBNull.Value)
                    {
                        obj.Weight = Convert.ToDecimal(dtr["Weight"]);
                    }

                    if (dtr["Dimension"] != null && dtr["Dimension"] != DBNull.Value)
                    {
                        obj.Dimension = Convert.ToString(dtr["Dimension"]);
                    }

                    if (dtr["ImageUrl"] != null && dtr["ImageUrl"] != DBNull.Value)
                    {
                        obj.ImageUrl = Convert.ToString(dtr["ImageUrl"]);
                    }

                    if (dtr["FK_IVInventorySupplier"] != null && dtr["FK_IVInventorySupplier"] != DBNull.Value)
                    {
                        obj.FK_IVInventorySupplier = (System.Guid?)dtr["FK_IVInventorySupplier"];
                    }

                    if (dtr["Description"] != null && dtr["Description"] != DBNull.Value)
                    {
                        obj.Description = Convert.ToString(dtr["Description"]);
                    }

                    if (dtr["CountryName"] != null && dtr["CountryName"] != DBNull.Value)
                    {
                        obj.CountryName = Convert.ToString(dtr["CountryName"]);
                    }

                    if (dtr["SupplierName"] != null && dtr["SupplierName"] != DBNull.Value)
                    {
                        obj.SupplierName = Convert.ToString(dtr["SupplierName"]);
                    }

                    if (dtr["TaxCode"] != null && dtr["TaxCode"] != DBNull.Value)
                    {
                        obj.TaxCode = Convert.ToString(dtr["TaxCode"]);
                    }

                    if (dtr["Address"] != null && dtr["Address"] != DBNull.Value)
                    {
                        obj.Address = Convert.ToString(dtr["Address"]);
                    }

                    if (dtr["PaymentTerms"] != null && dtr["PaymentTerms"] != DBNull.Value)
                    {
                        obj.PaymentTerms = Convert.ToString(dtr["PaymentTerms"]);
                    }

                    if (dtr["BankName"] != null && dtr["BankName"] != DBNull.Value)
                    {
                        obj.BankName = Convert.ToString(dtr["BankName"]);
                    }

                    if (dtr["BankAccount"] != null && dtr["BankAccount"] != DBNull.Value)
                    {
                        obj.BankAccount = Convert.ToString(dtr["BankAccount"]);
                    }

                    if (dtr["ItemType"] != null && dtr["ItemType"] != DBNull.Value)
                    {
                        obj.ItemType = Convert.ToInt32(dtr["ItemType"]);
                    }

                    if (dtr["TypeName"] != null && dtr["TypeName"] != DBNull.Value)
                    {
                        obj.TypeName = Convert.ToString(dtr["TypeName"]);
                    }

                    if (dtr["AssetType"] != null && dtr["AssetType"] != DBNull.Value)
                    {
                        obj.AssetType = Convert.ToInt32(dtr["AssetType"]);
                    }

                    if (dtr["AssetName"] != null && dtr["AssetName"] != DBNull.Value)
                    {
                        obj.AssetName = Convert.ToString(dtr["AssetName"]);
                    }

                    if (dtr["AssetColor"] != null && dtr["AssetColor"] != DBNull.Value)
                    {
                        obj.AssetColor = Convert.ToString(dtr["AssetColor"]);
                    }

                    if (dtr["ItemTypeColor"] != null && dtr["ItemTypeColor"] != DBNull.Value)
                    {
                        obj.ItemTypeColor = Convert.ToString(dtr["ItemTypeColor"]);
                    }

                    if (dtr["TenThuongGoi"] != null && dtr["TenThuongGoi"] != DBNull.Value)
                    {
                        obj.TenThuongGoi = Convert.ToString(dtr["TenThuongGoi"]);
                    }

                    if (dtr["CategoryName"] != null && dtr["CategoryName"] != DBNull.Value)
                    {
                        obj.CategoryName = Convert.ToString(dtr["CategoryName"]);
                    }

                    if (dtr["VendorItemName"] != null && dtr["VendorItemName"] != DBNull.Value)
                    {
                        obj.VendorItemName = Convert.ToString(dtr["VendorItemName"]);
                    }

                    // The item is added even if every column was NULL, so one row always yields
                    // one list entry.
                    lst.Add(obj);
                }
                return lst;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// The columns text goes right after SELECT and may name aliased columns, such as
        /// "A.InventoryItemId, A.InventoryItemName". The rows are turned into objects by ToList
        /// instead of the hand-written blocks. Which properties get filled therefore depends on
        /// that extension and on the columns chosen.
        /// </summary>
        public List<view_IVInventoryItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Paging is skipped whenever take is zero or negative, whatever skip holds. For
                // example, take 0 with skip 40 returns every matching row, and skip is ignored.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = this._dataContext.GetData("SELECT " + columns + " "
                                            + " FROM " + schema + ".[view_IVInventoryItem] A " + condition, parameters);
                }
                else
                {
                    // With take 20 and skip 40, this calls GetDataRows with 40 and then 20.
                    // GetDataRows takes skip before take, the reverse of this method's own
                    // parameter order, so the two must not be swapped here. Without an ORDER BY in
                    // the condition, the page boundaries follow whatever row order the database
                    // produces.
                    dataTable = this._dataContext.GetDataRows("SELECT " + columns + " "
                                            + " FROM " + schema + ".[view_IVInventoryItem] A " + condition, skip, take, parameters);
                }
                // Both branches end in a DataTable, so the conversion is the same whether or not
                // the rows were paged.
                return dataTable.ToList<view_IVInventoryItem>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first matching row mapped into an object, or null when nothing matches. If
        /// the condition matches several rows, which one comes first depends on the database unless
        /// the condition ends with an ORDER BY.
        /// </summary>
        public view_IVInventoryItem GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = new DataTable();
                tbl = this._dataContext.GetData("SELECT A.* "
                                                                        + " FROM " + schema + ".[view_IVInventoryItem] A " + condition, parameters);
                // Zero rows skip the mapping and fall through to return null, so callers must
                // check for null before using the result.
                if (tbl.Rows.Count > 0)
                {
                    view_IVInventoryItem obj = new view_IVInventoryItem();
                    // The loop runs at most once because of the break after the mapping. Any rows
                    // after the first are fetched but ignored.
                    foreach (DataRow dtr in tbl.Rows)
                    {
                        // The property reads here match the list methods' mapping. A column added
                        // to the view must also be added here to appear on the single object.
                        if (dtr["InventoryItemId"] != null && dtr["InventoryItemId"] != DBNull.Value)
                        {
                            obj.InventoryItemId = (System.Guid)dtr["InventoryItemId"];
                        }
                        if (dtr["Barcode"] != null && dtr["Barcode"] != DBNull.Value)
                        {
                            obj.Barcode = Convert.ToString(dtr["Barcode"]);
                        }

                        if (dtr["InventoryItemCode"] != null && dtr["InventoryItemCode"] != DBNull.Value)
                        {
                            obj.InventoryItemCode = Convert.ToString(dtr["InventoryItemCode"]);
                        }

                        if (dtr["InventoryItemName"] != null && dtr["InventoryItemName"] != DBNull.Value)
                        {
                            obj.InventoryItemName = Convert.ToString(dtr["InventoryItemName"]);
                        }

                        if (dtr["FK_InventoryItemCategory"] != null && dtr["FK_InventoryItemCategory"] != DBNull.Value)
                        {
                            obj.FK_InventoryItemCategory = (System.Guid)dtr["FK_InventoryItemCategory"];
                        }

                        if (dtr["FK_Unit"] != null && dtr["FK_Unit"] != DBNull.Value)
                        {
                            obj.FK_Unit = (System.Guid)dtr["FK_Unit"];
                        }

                        if (dtr["FK_InventoryItemGroup"] != null && dtr["FK_InventoryItemGroup"] != DBNull.Value)
                        {
                            obj.FK_InventoryItemGroup = (System.Guid)dtr["FK_InventoryItemGroup"];
                        }

                        if (dtr["FK_InventoryItemGroupDetail"] != null && dtr["FK_InventoryItemGroupDetail"] != DBNull.Value)
                        {
                            obj.FK_InventoryItemGroupDetail = (System.Guid?)dtr["FK_InventoryItemGroupDetail"];
                        }

                        if (dtr["Inactive"] != null && dtr["Inactive"] != DBNull.Value)
                        {
                            obj.Inactive = Convert.ToBoolean(dtr["Inactive"]);
                        }

                        if (dtr["CreateUser"] != null && dtr["CreateUser"] != DBNull.Value)
                        {
                            obj.CreateUser = Convert.ToString(dtr["CreateUser"]);
                        }

                        if (dtr["CreateDate"] != null && dtr["CreateDate"] != DBNull.Value)
                        {
                            obj.CreateDate = Convert.ToDateTime(dtr["CreateDate"]);
                        }

                        if (dtr["ModifyUser"] != null && dtr["ModifyUser"] != DBNull.Value)
                        {
                            obj.ModifyUser = Convert.ToString(dtr["ModifyUser"]);
                        }

                        if (dtr["ModifyDate"] != null && dtr["ModifyDate"] != DBNull.Value)
                        {
                            obj.ModifyDate = Convert.ToDateTime((dtr["ModifyDate"]));
                        }

                        if (dtr["CreateFullName"] != null && dtr["CreateFullName"] != DBNull.Value)
                        {
                            obj.CreateFullName = Convert.ToString(dtr["CreateFullName"]);
                        }

                        if (dtr["ModifyFullName"] != null && dtr["ModifyFullName"] != DBNull.Value)
                        {
                            obj.ModifyFullName = Convert.ToString(dtr["ModifyFullName"]);
                        }
                        if (dtr["GroupName"] != null && dtr["GroupName"] != DBNull.Value)
                        {
                            obj.GroupName = Convert.ToString(dtr["GroupName"]);
                        }
                        if (dtr["GroupDetailName"] != null && dtr["GroupDetailName"] != DBNull.Value)
                        {
                            obj.GroupDetailName = Convert.ToString(dtr["GroupDetailName"]);
                        }

                        if (dtr["UnitName"] != null && dtr["UnitName"] != DBNull.Value)
                        {
                            obj.UnitName = Convert.ToString(dtr["UnitName"]);
                        }

                        if (dtr["FK_CRProductCategory"] != null && dtr["FK_CRProductCategory"] != DBNull.Value)
                        {
                            obj.FK_CRProductCategory = Convert.ToInt32(dtr["FK_CRProductCategory"]);
                        }

                        if (dtr["ProductCatergoryName"] != null && dtr["ProductCatergoryName"] != DBNull.Value)
                        {
                            obj.ProductCatergoryName = Convert.ToString(dtr["ProductCatergoryName"]);
                        }

                        if (dtr["ExpireReminderDays"] != null && dtr["ExpireReminderDays"] != DBNull.Value)
                        {
                            obj.ExpireReminderDays = Convert.ToInt32(dtr["ExpireReminderDays"]);
                        }

                        if (dtr["WarningQuantity"] != null && dtr["WarningQuantity"] != DBNull.Value)
                        {
                            obj.WarningQuantity = Convert.ToInt32(dtr["WarningQuantity"]);
                        }

                        if (dtr["PackQuantity"] != null && dtr["PackQuantity"] != DBNull.Value)
                        {
                            obj.PackQuantity = Convert.ToDecimal(dtr["PackQuantity"]);
                        }

                        if (dtr["PackSpecification"] != null && dtr["PackSpecification"] != DBNull.Value)
                        {
                            obj.PackSpecification = (System.Guid?)dtr["PackSpecification"];
                        }


                        if (dtr["PackSpecificationName"] != null && dtr["PackSpecificationName"] != DBNull.Value)
                        {
                            obj.PackSpecificationName = Convert.ToString(dtr["PackSpecificationName"]);
                        }

                        if (dtr["ReorderLevel"] != null && dtr["ReorderLevel"] != DBNull.Value)
                        {
                            obj.ReorderLevel = Convert.ToDecimal(dtr["ReorderLevel"]);
                        }

                        if (dtr["MinimumOrderQuantity"] != null && dtr["MinimumOrderQuantity"] != DBNull.Value)
                        {
                            obj.MinimumOrderQuantity = Convert.ToDecimal(dtr["MinimumOrderQuantity"]);
                        }

                        if (dtr["CostPrice"] != null && dtr["CostPrice"] != DBNull.Value)
                        {
                            obj.CostPrice = Convert.ToDecimal(dtr["CostPrice"]);
                        }

                        if (dtr["SellingPrice"] != null && dtr["SellingPrice"] != DBNull.Value)
                        {
                            obj.SellingPrice = Convert.ToDecimal(dtr["SellingPrice"]);
                        }

                        if (dtr["Currency"] != null && dtr["Currency"] != DBNull.Value)
                        {
                            obj.Currency = Convert.ToString(dtr["Currency"]);
                        }

                        if (dtr["TaxRate"] != null && dtr["TaxRate"] != DBNull.Value)
                        {
                            // Rounding to the nearest integer applies here as in the list methods,
                            // so a fractional rate stored in the view is not preserved.
                            obj.TaxRate = Convert.ToInt32(dtr["TaxRate"]);
                        }

                        if (dtr["ManufacturerName"] != null && dtr["ManufacturerName"] != DBNull.Value)
                        {
                            obj.ManufacturerName = Convert.ToString(dtr["ManufacturerName"]);
                        }

                        if (dtr["FK_ProductCountry"] != null && dtr["FK_ProductCountry"] != DBNull.Value)
                        {
                            obj.FK_ProductCountry = Convert.ToInt32(dtr["FK_ProductCountry"]);
                        }

                        if (dtr["Weight"] != null && dtr["Weight"] != DBNull.Value)
                        {
                            obj.Weight = Convert.ToDecimal(dtr["Weight"]);
                        }

                        if (dtr["Dimension"] != null && dtr["Dimension"] != DBNull.Value)
                        {
                            obj.Dimension = Convert.ToString(dtr["Dimension"]);
                        }

                        if (dtr["ImageUrl"] != null && dtr["ImageUrl"] != DBNull.Value)
                        {
                            obj.ImageUrl = Convert.ToString(dtr["ImageUrl"]);
                        }

                        if (dtr["FK_IVInventorySupplier"] != null && dtr["FK_IVInventorySupplier"] != DBNull.Value)
                        {
                            // The supplier key and the supplier details that follow come from the
                            // same view row, so they describe one supplier as the view joined it.
                            obj.FK_IVInventorySupplier = (System.Guid?)dtr["FK_IVInventorySupplier"];
                        }

                        if (dtr["Description"] != null && dtr["Description"] != DBNull.Value)
                        {
                            obj.Description = Convert.ToString(dtr["Description"]);
                        }

                        if (dtr["CountryName"] != null && dtr["CountryName"] != DBNull.Value)
                        {
                            obj.CountryName = Convert.ToString(dtr["CountryName"]);
                        }

                        if (dtr["SupplierName"] != null && dtr["SupplierName"] != DBNull.Value)
                        {
                            obj.SupplierName = Convert.ToString(dtr["SupplierName"]);
                        }

                        if (dtr["TaxCode"] != null && dtr["TaxCode"] != DBNull.Value)
                        {
                            obj.TaxCode = Convert.ToString(dtr["TaxCode"]);
                        }

                        if (dtr["Address"] != null && dtr["Address"] != DBNull.Value)
                        {
                            obj.Address = Convert.ToString(dtr["Address"]);
                        }

                        if (dtr["PaymentTerms"] != null && dtr["PaymentTerms"] != DBNull.Value)
                        {
                            obj.PaymentTerms = Convert.ToString(dtr["PaymentTerms"]);
                        }

                        if (dtr["BankName"] != null && dtr["BankName"] != DBNull.Value)
                        {
                            obj.BankName = Convert.ToString(dtr["BankName"]);
                        }

                        if (dtr["BankAccount"] != null && dtr["BankAccount"] != DBNull.Value)
                        {
                            obj.BankAccount = Convert.ToString(dtr["BankAccount"]);
                        }

                        if (dtr["ItemType"] != null && dtr["ItemType"] != DBNull.Value)
                        {
                            obj.ItemType = Convert.ToInt32(dtr["ItemType"]);
                        }

                        if (dtr["TypeName"] != null && dtr["TypeName"] != DBNull.Value)
                        {
                            obj.TypeName = Convert.ToString(dtr["TypeName"]);
                        }

                        if (dtr["AssetType"] != null && dtr["AssetType"] != DBNull.Value)
                        {
                            obj.AssetType = Convert.ToInt32(dtr["AssetType"]);
                        }

                        if (dtr["AssetName"] != null && dtr["AssetName"] != DBNull.Value)
                        {
                            obj.AssetName = Convert.ToString(dtr["AssetName"]);
                        }

                        if (dtr["AssetColor"] != null && dtr["AssetColor"] != DBNull.Value)
                        {
                            obj.AssetColor = Convert.ToString(dtr["AssetColor"]);
                        }

                        if (dtr["ItemTypeColor"] != null && dtr["ItemTypeColor"] != DBNull.Value)
                        {
                            obj.ItemTypeColor = Convert.ToString(dtr["ItemTypeColor"]);
                        }

                        if (dtr["TenThuongGoi"] != null && dtr["TenThuongGoi"] != DBNull.Value)
                        {
                            obj.TenThuongGoi = Convert.ToString(dtr["TenThuongGoi"]);
                        }

                        if (dtr["CategoryName"] != null && dtr["CategoryName"] != DBNull.Value)
                        {
                            obj.CategoryName = Convert.ToString(dtr["CategoryName"]);
                        }

                        if (dtr["VendorItemName"] != null && dtr["VendorItemName"] != DBNull.Value)
                        {
                            obj.VendorItemName = Convert.ToString(dtr["VendorItemName"]);
                        }

                        // Ending the loop here makes the method return the first row's values,
                        // rather than a mix of values from several rows.
                        break;
                    }
                    return obj;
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
        /// Like GetObject, but only the caller's columns are selected and the mapping is done by
        /// ToObject. The columns are placed directly before " FROM ". For example,
        /// "A.InventoryItemId" with schema "dbo" yields "SELECT A.InventoryItemId FROM
        /// dbo.[view_IVInventoryItem] A" followed by the condition.
        /// </summary>
        public view_IVInventoryItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl =this._dataContext.GetData("SELECT " + columns + ""
                                                                        + " FROM " + schema + ".[view_IVInventoryItem] A " + condition, parameters);
                // ToObject is reached only when at least one row came back. An empty result
                // returns null without calling it.
                if (tbl.Rows.Count > 0)
                {
                    // Which row the extension reads when several match, and how it fills
                    // properties for unselected columns, is decided by ToObject itself.
                    return tbl.ToObject<view_IVInventoryItem>();
                }
                // Callers get null, not an empty object, when the condition matches nothing.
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
