/*
 * Reads and writes inventory item records, their attached file records and several lookup lists
 * through an IDataContext. Every public method builds its own dcDataContextM from
 * ConnectionData.ConnectionString, opens it, runs one query or change against
 * ConnectionData.Schema and closes it in a finally block, so no connection spans two calls and the
 * class keeps no state beyond the ConnectionData held by BaseLogic. Reads mostly go through the
 * view_IVInventoryItem view, using SQL condition strings with named parameters. Writes change
 * IVInventoryItem or IVInventoryItemFile objects and then call SubmitChanges. Removing an item is
 * a soft delete that sets Inactive, which the queries filtering on Inactive = 0 then leave out.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Each public method stands alone and needs no earlier call, except GetPage(keyword, page) and
    /// GetTuplePage, which both call GetPage(keyword, Take, Skip). Nothing is cached between calls.
    /// </summary>
    public class IVInventoryItemLogic : BaseLogic
    {
        /// <summary>
        /// Passes the connection data to BaseLogic; every method later reads ConnectionString and
        /// Schema from it.
        /// </summary>
        public IVInventoryItemLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns every row of the item view with no condition, so inactive items are included and
        /// rows come back in whatever order the query yields.
        /// </summary>
        public async Task<List<view_IVInventoryItem>> GetList()
        {
            // A fresh context is created for each call, and the finally block closes it even when
            // the query throws.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_IVInventoryItem> result = dc.VIewivinventoryitem.GetListObject(this.ConnectionData.Schema);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Searches active items by keyword with a substring LIKE on Barcode, InventoryItemCode and
        /// InventoryItemName, ordered by category, group, group detail and type names. A null or
        /// empty keyword returns all active items in that same order.
        /// </summary>
        public async Task<List<view_IVInventoryItem>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // While the clause is being built, '&' marks AND and '|' marks OR. The trims below
                // strip a dangling marker before the markers are replaced by words. Example with
                // no keyword: "WHERE Inactive=0 &" becomes "WHERE Inactive=0".
                var condition = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The three alternatives are joined by OR inside parentheses, so Inactive=0
                    // applies to every match.
                    condition += " (Barcode like N'%' + @keyword + N'%' | InventoryItemCode like N'%' + @keyword + N'%' | InventoryItemName like N'%' + @keyword + N'%') ";
                }
                // Trim has to run first, so that a trailing space cannot sit after a marker and
                // keep TrimEnd from reaching it.
                condition = condition.Trim();
                // Each trailing marker is dropped before the Replace that follows it. In the
                // reverse order, a trailing OR or AND would be left at the end of the WHERE
                // clause.
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CategoryName, GroupName, GroupDetailName, TypeName";
                // The keyword is bound as @keyword rather than written into the SQL text, and null
                // is sent as an empty string. With an empty keyword the clause contains no
                // @keyword reference.
                List<view_IVInventoryItem> result = dc.VIewivinventoryitem.GetListObject(this.ConnectionData.Schema, condition, "@keyword", keyword ?? string.Empty);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Filters active items by optional comma-separated lists of category, group and
        /// group-detail ids plus an optional keyword, joins every filter that is present with AND,
        /// and orders by InventoryItemCode. A null or empty list adds no filter for its column.
        /// </summary>
        public async Task<List<view_IVInventoryItem>> GetList(string listCategoryId,string listGroupId,string listGroupDetailId,string keyword="")
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Every piece appended below ends in "& ", so after Trim the string always ends in
                // '&', and TrimEnd('&') removes it. Example with only categories: "WHERE Inactive
                // = 0 AND FK_InventoryItemCategory IN (...)".
                var condition = "WHERE Inactive = 0 & ";
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword alternatives are joined by OR inside parentheses, so Inactive=0
                    // and the category, group and detail filters apply to every match.
                    condition += " (Barcode like N'%' + @keyword + N'%' | InventoryItemCode like N'%' + @keyword + N'%' | InventoryItemName like N'%' + @keyword + N'%') & ";
                }
                if (!string.IsNullOrEmpty(listCategoryId))
                {
                    // The ids go into the SQL text itself rather than as parameters; ToGuidList
                    // lets through only values that parse as GUIDs and writes them back in quotes.
                    condition += "FK_InventoryItemCategory IN ("+ ToGuidList(listCategoryId) + ") & ";
                }
                if (!string.IsNullOrEmpty(listGroupId))
                {
                    condition += "FK_InventoryItemGroup IN (" + ToGuidList(listGroupId) + ") & ";
                }
                if (!string.IsNullOrEmpty(listGroupDetailId))
                {
                    condition += "FK_InventoryItemGroupDetail IN (" + ToGuidList(listGroupDetailId) + ") & ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY InventoryItemCode asc";
                List<view_IVInventoryItem> result = dc.VIewivinventoryitem.GetListObject(this.ConnectionData.Schema, condition, "@keyword", keyword ?? string.Empty);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Turns a comma-separated id list into a quoted, comma-separated list for an SQL IN
        /// clause. Each part is trimmed of spaces, then of single quotes, then of spaces again, so
        /// both "a, b" and "'a','b'" forms are accepted. Parts that fail Guid.TryParse are dropped
        /// without error, and if none parse the result is an empty string. Parsed ids are written
        /// in Guid's default hyphenated form, so braces or upper case in the input do not carry
        /// over.
        /// </summary>
        private static string ToGuidList(string list)
        {
            var ids = new List<string>();
            foreach (var part in list.Split(','))
            {
                Guid id;
                if (Guid.TryParse(part.Trim().Trim('\'').Trim(), out id))
                {
                    ids.Add("'" + id + "'");
                }
            }
            return string.Join(",", ids);
        }
        /// <summary>
        /// Turns a 1-based page number into a skip count, with a fixed page size of 10, and
        /// delegates to the Take/Skip overload.
        /// </summary>
        public async Task<List<view_IVInventoryItem>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    // Example: page 3 gives (3 - 1) * 10 = 20 rows skipped. Page 0 gives -10 and
                    // any negative page gives less, and these are clamped to 0 on the next line. A
                    // null page also skips 0, so all three return the first page.
                    skip = (int)(page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                List<view_IVInventoryItem> result = await GetPage(keyword, take, skip);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns Take rows after skipping Skip, matching the keyword against barcode, code and
        /// name, ordered by InventoryItemCode. There is no Inactive condition, so inactive items
        /// appear in the pages.
        /// </summary>
        public async Task<List<view_IVInventoryItem>> GetPage(string keyword,int Take,int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Unlike the GetList overloads, WHERE is added only when a keyword is given.
                    // The clause ends in a '|' marker that TrimEnd('|') removes. With no keyword
                    // the condition is only the ORDER BY.
                    condition += " WHERE Barcode like N'%' + @keyword + N'%' | InventoryItemCode like N'%' + @keyword + N'%' | InventoryItemName like N'%' + @keyword + N'%' | ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY InventoryItemCode asc";
                // The "*" argument selects every view column; skipping and limiting rows is left
                // to GetListObjectLimit, using Take and Skip.
                List<view_IVInventoryItem> result = dc.VIewivinventoryitem.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", keyword ?? string.Empty);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns one page together with a total count. The count uses the same keyword match
        /// as the page, with no Inactive filter applied, so it is the number of rows that match
        /// the keyword.
        /// </summary>
        public async Task<Tuple<List<view_IVInventoryItem>,int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // Two contexts are open at the same time here: this one for the count and the one
            // GetPage creates for the page rows.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total is found by loading every matching row and taking the list's Count, so
                // its cost grows with the number of matches, not with Take.
                var ls1 = string.IsNullOrEmpty(keyword) ? dc.VIewivinventoryitem.GetListObject(this.ConnectionData.Schema)
                    : dc.VIewivinventoryitem.GetListObject(this.ConnectionData.Schema, "WHERE Barcode like N'%' + @keyword + N'%' OR InventoryItemCode like N'%' + @keyword + N'%' OR InventoryItemName like N'%' + @keyword + N'%'", "@keyword", keyword);
                var ls2 = await GetPage(keyword, Take, Skip);
                // Item1 is the page and Item2 the total. Example: Take 10 and Skip 20 with 45
                // matches returns rows 21 to 30 and the number 45.
                return new Tuple<List<view_IVInventoryItem>, int>(ls2, ls1.Count);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns up to 10 rows from the item view whose id differs from the given one, with skip
        /// 0. The call adds no ORDER BY, category or Inactive condition.
        /// </summary>
        public async Task<List<view_IVInventoryItem>> GetSameList(Guid InventoryItemId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var take = 10;
                List<view_IVInventoryItem> result = dc.VIewivinventoryitem.GetListObjectLimit(this.ConnectionData.Schema, "*",
                    "WHERE InventoryItemId<>@InventoryItemId  ", take, 0, "@InventoryItemId", InventoryItemId);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        public async Task<view_IVInventoryItem> GetDetails(Guid inventoryItemId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                view_IVInventoryItem result = dc.VIewivinventoryitem.GetObject(this.ConnectionData.Schema,
                    " WHERE InventoryItemId=@InventoryItemId ", "@InventoryItemId", inventoryItemId);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Inserts a new item with a freshly generated id, Inactive false, and CreateDate and
        /// ModifyDate both set to the one time read from the context, then returns the entity.
        /// Compared with CreateItem, it leaves TenThuongGoi, Description, ItemType, AssetType and
        /// FK_InventoryItemGroupDetail unassigned.
        /// </summary>
        public async Task<IVInventoryItem> Create(IVInventoryItemLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The time is read once, so CreateDate and ModifyDate of the new row hold the same
                // value.
                var currentTime = dc.CurrentTime();
                IVInventoryItem inventoryItem = new IVInventoryItem()
                {
                    InventoryItemId = Guid.NewGuid(),
                    Barcode = input.Barcode,
                    InventoryItemCode = input.InventoryItemCode,
                    InventoryItemName = input.InventoryItemName,
                    FK_InventoryItemCategory = input.FK_InventoryItemCategory,
                    FK_Unit = input.FK_Unit,
                    FK_InventoryItemGroup = input.FK_InventoryItemGroup,
                    Inactive = false,
                    CreateUser = input.CreateUser,
                    CreateDate = currentTime,
                    ModifyUser = input.ModifyUser,
                    ModifyDate = currentTime,
                    PackQuantity = input.PackQuantity,
                    PackSpecification = input.PackSpecification,
                    ReorderLevel = input.ReorderLevel,
                    MinimumOrderQuantity = input.MinimumOrderQuantity,
                    CostPrice = input.CostPrice,
                    SellingPrice = input.SellingPrice,
                    Currency = input.Currency,
                    TaxRate = input.TaxRate,
                    ManufacturerName = input.ManufacturerName,
                    FK_ProductCountry = input.ProductCountry,
                    ExpireReminderDays = input.ExpireReminderDays,
                    Weight = input.Weight,
                    Dimension = input.Dimension,
                    FK_CRProductCategory = input.FK_CRProductCategory,
                    WarningQuantity = input.WarningQuantity,
                    FK_IVInventorySupplier = input.FK_IVInventorySupplier,
                };
                dc.IVinventoryitem.InsertOnSubmit(this.ConnectionData.Schema, inventoryItem);
                dc.SubmitChanges();
                // The returned object carries the generated InventoryItemId, which Update, Delete
                // and GetDetails need to find this item later.
                return inventoryItem;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Same insert as Create, but it also copies TenThuongGoi, Description, ItemType and
        /// AssetType, and it returns only the new id.
        /// </summary>
        public async Task<Guid> CreateItem(IVInventoryItemLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                IVInventoryItem inventoryItem = new IVInventoryItem()
                {
                    InventoryItemId = Guid.NewGuid(),
                    Barcode = input.Barcode,
                    InventoryItemCode = input.InventoryItemCode,
                    InventoryItemName = input.InventoryItemName,
                    TenThuongGoi = input.TenThuongGoi,
                    FK_InventoryItemCategory = input.FK_InventoryItemCategory,
                    FK_Unit = input.FK_Unit,
                    FK_InventoryItemGroup = input.FK_InventoryItemGroup,
                    Inactive = false,
                    CreateUser = input.CreateUser,
                    CreateDate = currentTime,
                    ModifyUser = input.ModifyUser,
                    ModifyDate = currentTime,
                    PackQuantity = input.PackQuantity,
                    PackSpecification = input.PackSpecification,
                    ReorderLevel = input.ReorderLevel,
                    MinimumOrderQuantity = input.MinimumOrderQuantity,
                    CostPrice = input.CostPrice,
                    SellingPrice = input.SellingPrice,
                    Currency = input.Currency,
                    TaxRate = input.TaxRate,
                    ManufacturerName = input.ManufacturerName,
                    FK_ProductCountry = input.ProductCountry,
                    ExpireReminderDays = input.ExpireReminderDays,
                    Weight = input.Weight,
                    Dimension = input.Dimension,
                    Description = input.Description,
                    FK_CRProductCategory = input.FK_CRProductCategory,
                    WarningQuantity = input.WarningQuantity,
                    FK_IVInventorySupplier = input.FK_IVInventorySupplier,
                    ItemType = input.ItemType,
                    AssetType = input.AssetType,
                };
                // Guid.Empty in the input means no group detail; the property is then left
                // unassigned instead of being set to the empty Guid.
                if (input.FK_InventoryItemGroupDetail != Guid.Empty)
                {
                    inventoryItem.FK_InventoryItemGroupDetail = input.FK_InventoryItemGroupDetail;
                }
                dc.IVinventoryitem.InsertOnSubmit(this.ConnectionData.Schema, inventoryItem);
                dc.SubmitChanges();
                return inventoryItem.InventoryItemId;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Overwrites the editable fields of an existing item and returns true, or returns false
        /// without writing when no row has that id. CreateUser, CreateDate, Inactive and the fields
        /// that only CreateItem sets keep their stored values.
        /// </summary>
        public async Task<bool> Update(Guid inventoryItemId,IVInventoryItemLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                IVInventoryItem inventoryItem = dc.IVinventoryitem.GetObject(this.ConnectionData.Schema, inventoryItemId);
                if (inventoryItem != null)
                {
                    inventoryItem.Barcode = input.Barcode;
                    inventoryItem.InventoryItemCode = input.InventoryItemCode;
                    inventoryItem.InventoryItemName = input.InventoryItemName;
                    inventoryItem.FK_InventoryItemCategory = input.FK_InventoryItemCategory;
                    inventoryItem.FK_Unit = input.FK_Unit;
                    inventoryItem.FK_InventoryItemGroup = input.FK_InventoryItemGroup;
                    inventoryItem.ModifyUser = input.ModifyUser;
                    inventoryItem.ModifyDate = DateTime.Now;
                    inventoryItem.PackQuantity = input.PackQuantity;
                    inventoryItem.PackSpecification = input.PackSpecification;
                    inventoryItem.ReorderLevel = input.ReorderLevel;
                    inventoryItem.MinimumOrderQuantity = input.MinimumOrderQuantity;
                    inventoryItem.CostPrice = input.CostPrice;
                    inventoryItem.SellingPrice = input.SellingPrice;
                    inventoryItem.Currency = input.Currency;
                    inventoryItem.TaxRate = input.TaxRate;
                    inventoryItem.ManufacturerName = input.ManufacturerName;
                    inventoryItem.FK_ProductCountry = input.ProductCountry;
                    inventoryItem.ExpireReminderDays = input.ExpireReminderDays;
                    inventoryItem.Weight = input.Weight;
                    inventoryItem.Dimension = input.Dimension;
                    inventoryItem.FK_CRProductCategory = input.FK_CRProductCategory;
                    inventoryItem.WarningQuantity = input.WarningQuantity;
                    inventoryItem.FK_IVInventorySupplier = input.FK_IVInventorySupplier;
                    dc.IVinventoryitem.Update(this.ConnectionData.Schema, inventoryItem);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }              
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Update counterpart of CreateItem. It writes the same extended set of fields and returns
        /// the item's id, or Guid.Empty when no row has that id. InventoryItemCode is not assigned
        /// here, so the stored code is kept.
        /// </summary>
        public async Task<Guid> UpdateItem(Guid inventoryItemId, IVInventoryItemLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                IVInventoryItem inventoryItem = dc.IVinventoryitem.GetObject(this.ConnectionData.Schema, inventoryItemId);
                if (inventoryItem != null)
                {
                    inventoryItem.Barcode = input.Barcode;      
                    inventoryItem.InventoryItemName = input.InventoryItemName;
                    inventoryItem.TenThuongGoi = input.TenThuongGoi;
                    inventoryItem.FK_InventoryItemCategory = input.FK_InventoryItemCategory;
                    inventoryItem.FK_Unit = input.FK_Unit;
                    inventoryItem.FK_InventoryItemGroup = input.FK_InventoryItemGroup;
                    // As in CreateItem, Guid.Empty leaves the stored group detail unchanged, so
                    // this method cannot clear it.
                    if (input.FK_InventoryItemGroupDetail != Guid.Empty)
                    {
                        inventoryItem.FK_InventoryItemGroupDetail = input.FK_InventoryItemGroupDetail;
                    }
                    inventoryItem.ModifyUser = input.ModifyUser;
                    inventoryItem.ModifyDate = DateTime.Now;
                    inventoryItem.PackQuantity = input.PackQuantity;
                    inventoryItem.PackSpecification = input.PackSpecification;
                    inventoryItem.ReorderLevel = input.ReorderLevel;
                    inventoryItem.MinimumOrderQuantity = input.MinimumOrderQuantity;
                    inventoryItem.CostPrice = input.CostPrice;
                    inventoryItem.SellingPrice = input.SellingPrice;
                    inventoryItem.Currency = input.Currency;
                    inventoryItem.TaxRate = input.TaxRate;
                    inventoryItem.ManufacturerName = input.ManufacturerName;
                    inventoryItem.FK_ProductCountry = input.ProductCountry;
                    inventoryItem.ExpireReminderDays = input.ExpireReminderDays;
                    inventoryItem.Weight = input.Weight;
                    inventoryItem.Dimension = input.Dimension;
                    inventoryItem.Description = input.Description;
                    inventoryItem.FK_CRProductCategory = input.FK_CRProductCategory;
                    inventoryItem.WarningQuantity = input.WarningQuantity;
                    inventoryItem.FK_IVInventorySupplier = input.FK_IVInventorySupplier;
                    inventoryItem.ItemType = input.ItemType;
                    inventoryItem.AssetType = input.AssetType;
                    dc.IVinventoryitem.Update(this.ConnectionData.Schema, inventoryItem);
                    dc.SubmitChanges();
                    return inventoryItem.InventoryItemId;
                }
                else
                {
                    return Guid.Empty;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Soft delete: the row stays and only Inactive is set to true, which the Inactive = 0
        /// queries then exclude. Returns false when no row has that id.
        /// </summary>
        public async Task<bool> Delete(Guid InventoryItemId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                IVInventoryItem inventoryItem = dc.IVinventoryitem.GetObject(this.ConnectionData.Schema, InventoryItemId);
                if (inventoryItem != null)
                {
                    inventoryItem.Inactive = true;
                    dc.IVinventoryitem.Update(this.ConnectionData.Schema, inventoryItem);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Same soft delete as Delete, but it returns the updated entity, or null when no row has
        /// that id.
        /// </summary>
        public async Task<IVInventoryItem> DeleteItem(Guid InventoryItemId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                IVInventoryItem inventoryItem = dc.IVinventoryitem.GetObject(this.ConnectionData.Schema, InventoryItemId);
                if (inventoryItem != null)
                {
                    inventoryItem.Inactive = true;
                    dc.IVinventoryitem.Update(this.ConnectionData.Schema, inventoryItem);
                    dc.SubmitChanges();
                    return inventoryItem;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Inserts or updates the master fields only. The passed id is used just for the lookup:
        /// when no row matches, a new item gets a freshly generated id, and CreateUser and
        /// CreateDate are set only in that branch. On update, every field other than barcode, code,
        /// name, category, unit, group, ModifyUser and ModifyDate keeps its stored value.
        /// </summary>
        public async Task<view_IVInventoryItem> CreateOrUpdateMasterOnly(Guid InventoryItemId, IVInventoryItemLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var insert = false;
                IVInventoryItem inventoryItem = dc.IVinventoryitem.GetObject(this.ConnectionData.Schema, InventoryItemId);
                if (inventoryItem == null)
                {
                    insert = true;
                    inventoryItem = new IVInventoryItem()
                    {
                        InventoryItemId = Guid.NewGuid(),
                        CreateDate = currentTime,
                    };
                    inventoryItem.CreateUser = input.CreateUser;
                }
                
                inventoryItem.Barcode = input.Barcode;
                inventoryItem.InventoryItemCode = input.InventoryItemCode;
                inventoryItem.InventoryItemName = input.InventoryItemName;
                inventoryItem.FK_InventoryItemCategory = input.FK_InventoryItemCategory;
                inventoryItem.FK_Unit = input.FK_Unit;
                inventoryItem.FK_InventoryItemGroup = input.FK_InventoryItemGroup;
                inventoryItem.ModifyUser = input.ModifyUser;
                inventoryItem.ModifyDate = currentTime;
                // The insert flag set above decides whether InsertOnSubmit or Update is called;
                // both paths share the single SubmitChanges below.
                if (insert)
                {
                    dc.IVinventoryitem.InsertOnSubmit(this.ConnectionData.Schema, inventoryItem);
                }
                else
                {
                    dc.IVinventoryitem.Update(this.ConnectionData.Schema, inventoryItem);
                }
                // The view row is looked up by the id of the entity being saved. For an insert
                // that is the newly generated id, not the one passed in.
                var returnItem = dc.VIewivinventoryitem.GetObject(this.ConnectionData.Schema, " WHERE InventoryItemId=@InventoryItemId ", "@"+nameof(view_IVInventoryItem.InventoryItemId), inventoryItem.InventoryItemId);
                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns active categories only, with no ORDER BY.
        /// </summary>
        public async Task<List<IVInventoryItemCategory>> GetMasterFK_InventoryItemCategoryList()
        {
            List<IVInventoryItemCategory> ls = new List<IVInventoryItemCategory>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.IVinventoryitemcategory.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0");
                return ls;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns active units only, with no ORDER BY.
        /// </summary>
        public async Task<List<IVUnit>> GetMasterFK_UnitList()
        {
            List<IVUnit> ls = new List<IVUnit>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.IVunit.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0");
                return ls;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }
        public async Task<List<IVInventoryGroup>> GetMasterFK_InventoryItemGroupList(Guid categoryId)
        {
            List<IVInventoryGroup> ls = new List<IVInventoryGroup>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.IVinventorygroup.GetListObject(this.ConnectionData.Schema, "WHERE Inactive = 0 and FK_Category = @FK_Category", "@FK_Category", categoryId);
                return ls;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns all items in one category from the view. There is no Inactive condition, so
        /// items set inactive by Delete are included, and there is no ORDER BY.
        /// </summary>
        public async Task<List<view_IVInventoryItem>> GetListByCategory(Guid categoryId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_IVInventoryItem> result = dc.VIewivinventoryitem.GetListObject(this.ConnectionData.Schema, "where FK_InventoryItemCategory = @FK_InventoryItemCategory",
                    "@FK_InventoryItemCategory", categoryId);
                
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns every VAT row from IVinventoryitemvat, with no condition.
        /// </summary>
        public async Task<List<IVInventoryItemVAT>> GetVATList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<IVInventoryItemVAT> result = dc.IVinventoryitemvat.GetListObject(this.ConnectionData.Schema);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns active items whose ItemType is 0.
        /// </summary>
        public async Task<List<view_IVInventoryItem>> GetAloneList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_IVInventoryItem> result = dc.VIewivinventoryitem.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 AND ItemType=0");
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns active rows of the category view.
        /// </summary>
        public async Task<List<view_IVInventoryItemCategory>> GetCategoryList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_IVInventoryItemCategory> result = dc.VIewivinventoryitemcategory.GetListObject(this.ConnectionData.Schema, "where Inactive = 0");
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns every row of the category view with no condition, inactive ones included.
        /// </summary>
        public async Task<List<view_IVInventoryItemCategory>> GetCategoryList(Guid category)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_IVInventoryItemCategory> result = dc.VIewivinventoryitemcategory.GetListObject(this.ConnectionData.Schema);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns the full country view with no condition.
        /// </summary>
        public async Task<List<view_CRCountry>> GetCountryList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_CRCountry> result = dc.VIewcrcountry.GetListObject(this.ConnectionData.Schema);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns the full product category view with no condition.
        /// </summary>
        public async Task<List<view_CRProductCategory>> GetProductCategoryList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_CRProductCategory> result = dc.VIewcrproductcategory.GetListObject(this.ConnectionData.Schema);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Synchronous, unlike most methods here. Returns every file row whose FK_ReferId equals
        /// the given item id.
        /// </summary>
        public List<view_IVInventoryItemFile> GetInventoryFileList(Guid inventoryItemId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            List<view_IVInventoryItemFile> result = new List<view_IVInventoryItemFile>();
            try
            {
                dc.Open();
                result = dc.VIewivinventoryitemfile.GetListObject(this.ConnectionData.Schema, " where FK_ReferId = @FK_ReferId", "@FK_ReferId", inventoryItemId);
                return result;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Fetches one file row by its own InventoryFileId, not by the item id.
        /// </summary>
        public view_IVInventoryItemFile GetInventoryFile(Guid fileId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                view_IVInventoryItemFile result = dc.VIewivinventoryitemfile.GetObject(this.ConnectionData.Schema, "where InventoryFileId = @InventoryFileId", "@InventoryFileId", fileId);
                return result;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// When a file row already references the item, only that row's FileNameWithExt is changed,
        /// and filePath and createUserId are not used. Otherwise a new row is inserted with all
        /// four values and the context time. The result is true when the update reports at least
        /// one row, or whatever InsertOnSubmit returns for an insert.
        /// </summary>
        public bool InsertInventoryFile(Guid inventoryItemId,string filePath,string fileNameWithExt, string createUserId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            bool result = false;
            try
            {
                dc.Open();
                IVInventoryItemFile item = dc.IVinventoryitemfile.GetObject(this.ConnectionData.Schema, "where FK_ReferId = @FK_ReferId", "@FK_ReferId", inventoryItemId);
                if(item != null)
                {
                    item.FileNameWithExt = fileNameWithExt;
                    result = dc.IVinventoryitemfile.Update(this.ConnectionData.Schema, item) > 0;
                }
                else
                {
                    IVInventoryItemFile file = new IVInventoryItemFile()
                    {
                        InventoryFileId = Guid.NewGuid(),
                        FK_ReferId = inventoryItemId,
                        FilePath= filePath,
                        FileNameWithExt =fileNameWithExt,
                        CreateUser=createUserId,
                        CreateDate = dc.CurrentTime()
                    };
                    result = dc.IVinventoryitemfile.InsertOnSubmit(this.ConnectionData.Schema, file);
                }
                // SubmitChanges runs on both paths, after either the Update or the InsertOnSubmit.
                dc.SubmitChanges();
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return result;
        }
        /// <summary>
        /// Deletes one file row by its id. The result is true whenever SubmitChanges completes;
        /// failures come out as exceptions, not as false.
        /// </summary>
        public bool DeleteInventoryFile(Guid inventoryFileId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            bool isOk = false;
            try
            {
                dc.Open();
                dc.IVinventoryitemfile.DeleteOnSubmit(this.ConnectionData.Schema, inventoryFileId);
                dc.SubmitChanges();
                isOk = true;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return isOk;
        }
        /// <summary>
        /// Returns active suppliers. Any exception is caught and discarded, so a failed query
        /// returns the empty list created above instead of throwing.
        /// </summary>
        public async Task<List<view_IVInventorySupplier>> GetSupplierList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            List<view_IVInventorySupplier> lst = new List<view_IVInventorySupplier>();
            try
            {
                dc.Open();
                lst = dc.VIewivinventorysupplier.GetListObject(this.ConnectionData.Schema, "where Inactive = 0");
            }
            catch
            {
            }
            finally
            {
                dc.Close();
            }
            return lst;
        }
        /// <summary>
        /// Returns all asset types ordered by Id; the condition argument here holds only an ORDER
        /// BY clause.
        /// </summary>
        public async Task<List<IVAssetType>> GetAssetTypeList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<IVAssetType> result = dc.IVassettype.GetListObject(this.ConnectionData.Schema, "ORDER BY Id");
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns all item types ordered by Id, passing a bare ORDER BY as the condition, as
        /// GetAssetTypeList does.
        /// </summary>
        public async Task<List<IVItemType>> GetItemTypeList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<IVItemType> result = dc.IVitemtype.GetListObject(this.ConnectionData.Schema, "ORDER BY Id");
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns active items in the one group detail named by the literal GUID in the condition;
        /// choosing another group detail means editing that string.
        /// </summary>
        public async Task<List<view_IVInventoryItem>> GetComponentList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_IVInventoryItem> result = dc.VIewivinventoryitem.GetListObject(this.ConnectionData.Schema, "where Inactive = 0 and FK_InventoryItemGroupDetail = '091A183D-9F3F-4B23-993F-2367019BD535'");
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
    }
}
