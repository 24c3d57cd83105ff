/*
 * Reads and writes IT asset maintenance records through a data context. Rows come back from the
 * maintenance, asset, component and inventory views, and writes go to the maintenance, component,
 * asset and asset-history tables. Every method that queries directly builds its own context from
 * the connection string, opens it, works against the configured schema and closes it in a finally
 * block, so no connection state is shared between calls. Filters are passed as raw SQL fragments,
 * and their parameters as a flat name/value array. Create and CreateUp register a maintenance
 * record and its installed components on one context before a single SubmitChanges, and CreateUp
 * also updates the asset and logs history for maintenance type 1.
 */
namespace TalneTor.Logic
{
    using ElleDor;
    using ElleDor.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Data access for maintenance records; the connection string and schema come from the
    /// connection data handed to the base class.
    /// </summary>
    public class ITAssetMaintenanceLogic : BaseLogic
    {
        public ITAssetMaintenanceLogic(BaseLogicConnectionData data) : base(data) { }
        
        public async Task<List<view_ITAssetMaintenance>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // No condition and no ordering are passed, so every row of the view comes back in
                // whatever order the source returns.
                return dc.VIewitassetmaintenance.GetListObject(ConnectionData.Schema);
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
        
        public async Task<List<view_ITAssetMaintenance>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The & and | markers stand in for AND and OR and are cleaned up below, so clauses
                // can be appended without tracking which one comes first or last.
                string condition = "WHERE 1=1 &";
                object[] args = new object[0];
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " AssetCode like N'%' + @keyword + N'%' | ";
                    // Parameters go as a flat name, value sequence; the keyword is matched
                    // anywhere inside AssetCode.
                    args = new object[] { "@keyword", keyword };
                }
                // With a keyword, trimming leaves the string ending in the pipe, the TrimEnd drops
                // it, and the result reads WHERE 1=1 & AssetCode like N'%' + @keyword + N'%'
                // before the markers are replaced.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');

                condition = condition.Replace("|", "OR");
                // This only strips a marker at the very end, which happens when no keyword was
                // added; a keyword clause ends in a space once its pipe is gone, so its & survives
                // and becomes AND.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // Without a keyword the final text is WHERE 1=1 ORDER BY CreateDate asc, so
                // results come back oldest first either way.
                condition = condition + " ORDER BY CreateDate asc";
                return dc.VIewitassetmaintenance.GetListObject(this.ConnectionData.Schema, condition, args);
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
        /// Turns a one-based page number into a skip count with a fixed page size of 10: page 3
        /// gives skip 20, page 1 gives 0, and a null page also gives 0.
        /// </summary>
        public async Task<List<view_ITAssetMaintenance>> GetPage(string keyword, int ? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = ((int)page.Value - 1) * take;
                    // Page 0 or a negative page would give a negative skip, so it is clamped to 0
                    // and behaves like the first page.
                    skip = (skip < 0) ? 0 : skip;
                }
                return await this.GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns Take rows after skipping Skip, using the same keyword filter as GetList but
        /// without the 1=1 prefix; the ORDER BY fixes the row order that Take and Skip are applied
        /// to.
        /// </summary>
        public async Task<List<view_ITAssetMaintenance>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Starts empty so that, with no keyword, the condition ends up as just ORDER BY
                // CreateDate asc.
                string condition = string.Empty;
                object[] args = new object[0];
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE AssetCode like N'%' + @keyword + N'%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');

                condition = condition.Replace("|", "OR");
                condition = condition + " ORDER BY CreateDate asc";

                return dc.VIewitassetmaintenance.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, args);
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
        /// Pairs one page of rows with the total number of matching rows, for callers that need a
        /// page count. The total is found by loading the whole filtered list and counting it, and
        /// each of the two calls opens its own context.
        /// </summary>
        public async Task<Tuple<List<view_ITAssetMaintenance>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The count comes from the rows that match the same keyword filter as the page.
                List<view_ITAssetMaintenance> list = await this.GetList(keyword);
                List<view_ITAssetMaintenance> data = await this.GetPage(keyword, Take, Skip);
                return new Tuple<List<view_ITAssetMaintenance>, int>(data, list.Count);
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
        /// Returns up to 10 maintenance rows other than the given one, starting at the first row;
        /// no ORDER BY is passed, so which ten come back depends on the source.
        /// </summary>
        public async Task<List<view_ITAssetMaintenance>> GetSameList(Guid MaintenanceId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewitassetmaintenance.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE MaintenanceId<>@MaintenanceId  ", take, 0, "@MaintenanceId", MaintenanceId);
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
        /// Looks up a single view row by its MaintenanceId.
        /// </summary>
        public async Task<view_ITAssetMaintenance> GetDetails(Guid MaintenanceId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewitassetmaintenance.GetObject(this.ConnectionData.Schema, " WHERE MaintenanceId=@MaintenanceId ", "@MaintenanceId", MaintenanceId);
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
        /// Adds one maintenance record and one component row per list entry, copying each entry's
        /// asset, inventory item, quantity and installer. Components are linked to the record
        /// through its new MaintenanceId, and an empty list adds the record alone.
        /// </summary>
        public async Task<ITAssetMaintenance> Create(ITAssetMaintenanceLogicInputDto input, List<view_ITAssetComponent> componentList)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The database clock is read once and reused, so CreateDate and every
                // InstalledDate carry the same value.
                DateTime currentTime = dc.CurrentTime();
                ITAssetMaintenance item = new ITAssetMaintenance();
                item.MaintenanceId = Guid.NewGuid();
                item.FK_AssetId = input.FK_AssetId;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.Description = input.Description;
                item.FK_MaintenanceType = input.FK_MaintenanceType;
                dc.ITassetmaintenance.InsertOnSubmit(this.ConnectionData.Schema, item);

                foreach (var comp in componentList)
                {
                    ITAssetComponent compItem = new ITAssetComponent();
                    compItem.ComponentId = Guid.NewGuid();
                    compItem.FK_AssetId = comp.FK_AssetId;
                    compItem.FK_InventoryItemId = comp.FK_InventoryItemId;
                    compItem.Quantity = comp.Quantity;
                    compItem.InstalledDate = currentTime;
                    compItem.InstalledUser = comp.InstalledUser;
                    // The id is generated in code rather than by the database, which lets the
                    // components reference the record before anything is written.
                    compItem.FK_MaintenanceId = item.MaintenanceId;
                    dc.ITassetcomponent.InsertOnSubmit(this.ConnectionData.Schema, compItem);
                }


                // The maintenance record and all its components, registered on this one context,
                // are sent in this single call.
                dc.SubmitChanges();
                return item;

   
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
        /// Changes only the asset, description and maintenance type, so CreateDate and CreateUser
        /// from the original insert are kept. Returns false without writing when no record has the
        /// id.
        /// </summary>
        public async Task<bool> Update(Guid MaintenanceId, ITAssetMaintenanceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item =  dc.ITassetmaintenance.GetObject(this.ConnectionData.Schema, MaintenanceId);
                if (item != null)
                {
                    item.FK_AssetId = input.FK_AssetId;
                    item.Description = input.Description;
                    item.FK_MaintenanceType = input.FK_MaintenanceType;
                    dc.ITassetmaintenance.Update(this.ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;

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
        /// Checks that the record exists first, so a missing id yields false instead of an empty
        /// delete.
        /// </summary>
        public async Task<bool> Delete(Guid MaintenanceId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item =  dc.ITassetmaintenance.GetObject(this.ConnectionData.Schema, MaintenanceId);
                if (item != null)
                {
                    dc.ITassetmaintenance.DeleteOnSubmit(this.ConnectionData.Schema, MaintenanceId);
                    dc.SubmitChanges();
                    return true;
                }
                return false;

                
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
        /// Inserts or updates the maintenance record alone, leaving component rows untouched. When
        /// no record matches, the new one gets a fresh Guid rather than the MaintenanceId argument,
        /// so the caller has to take the id from the returned view row.
        /// </summary>
        public async Task<view_ITAssetMaintenance> CreateOrUpdateMasterOnly(Guid MaintenanceId, ITAssetMaintenanceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                var item =  dc.ITassetmaintenance.GetObject(this.ConnectionData.Schema, MaintenanceId);
                if(item == null)
                {
                    insert = true;
                    item = new ITAssetMaintenance();
                    item.MaintenanceId = Guid.NewGuid();
                    // Creation fields are set only on insert, so an update keeps the original
                    // creator and date.
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                item.FK_AssetId = input.FK_AssetId;
                item.Description = input.Description;
                item.FK_MaintenanceType = input.FK_MaintenanceType;
                if (insert)
                {
                    dc.ITassetmaintenance.InsertOnSubmit(this.ConnectionData.Schema, item);
                }
                else
                {
                    dc.ITassetmaintenance.Update(this.ConnectionData.Schema, item);
                }
                view_ITAssetMaintenance returnItem = dc.VIewitassetmaintenance.GetObject(this.ConnectionData.Schema, " WHERE MaintenanceId=@MaintenanceId ", "@MaintenanceId", item.MaintenanceId);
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
        /// Returns every asset row with no filter; the initial empty list is replaced by the query
        /// result.
        /// </summary>
        public async Task<List<ITAsset>> GetMasterFK_AssetIdList()
        {
            List<ITAsset> ls = new List<ITAsset>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls =  dc.ITasset.GetListObject(this.ConnectionData.Schema);
            }

            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;    
        }
        /// <summary>
        /// Returns every maintenance type row with no filter, in the same way as the asset list
        /// above.
        /// </summary>
        public async Task<List<ITMaintenanceType>> GetMasterFK_MaintenanceTypeList()
        {
            List<ITMaintenanceType> ls = new List<ITMaintenanceType>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls =  dc.ITmaintenancetype.GetListObject(this.ConnectionData.Schema);
            }

            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;    
        }

        /// <summary>
        /// Lists inventory items limited to the stocks that the given account has menu-role rows
        /// for; an empty or null userId skips the limit and returns every item.
        /// </summary>
        public async Task<List<view_IVStockInventoryItem>> GetInventoryItemListByStockUser(string userId)
        {
            List<view_IVStockInventoryItem> ls = new List<view_IVStockInventoryItem>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE 1=1 &";
                if (!String.IsNullOrEmpty(userId))
                {
                    List<view_MenuRole_Stock> lsStock = dc.VIewmenurolestock.GetListObject(this.ConnectionData.Schema, "WHERE FK_AccountId=@FK_AccountId", "@FK_AccountId", userId);
                    if (lsStock != null)
                    {
                        // Each stock id is wrapped in quotes, so two ids A and B give 'A', 'B' and
                        // the final text reads WHERE 1=1 AND FK_StockId IN ('A', 'B') ORDER BY
                        // FK_StockId.
                        var strStock = string.Join(", ", lsStock.Select(x => string.Format("'{0}'", x.FK_StockId)));
                        // An account with no stocks gets IN (NULL), which in SQL matches no row,
                        // so it sees no items rather than all of them.
                        condition += " FK_StockId IN (" + (lsStock.Count > 0 ? strStock : "NULL") + ") &";
                    }
                }

                // Strips the trailing marker; when no stock clause was added, this leaves WHERE
                // 1=1 as the whole filter.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " ORDER BY FK_StockId";
                ls = dc.VIewivstockinventoryitem.GetListObject(this.ConnectionData.Schema, condition);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }

        /// <summary>
        /// Like Create, but each component is expanded into one row per unit. For maintenance type
        /// 1 it also sets the asset's status and appends a history entry, and all of these changes
        /// go out in one submit.
        /// </summary>
        public async Task<ITAssetMaintenance> CreateUp(ITAssetMaintenanceLogicInputDto input, List<view_ITAssetComponent> lsComponent)
        {
            // Every expanded component row gets this quantity of 1.
            int x = 1;
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                // Only maintenance type 1 touches the asset and its history; other types add just
                // the maintenance record and components.
                if (input.FK_MaintenanceType == 1)
                {
                    var itAsset =  dc.ITasset.GetObject(this.ConnectionData.Schema, input.FK_AssetId);
                    if (itAsset != null)
                    {
                        itAsset.Fk_Status = 3; //đang sửa chữa
                        dc.ITasset.Update(this.ConnectionData.Schema, itAsset);
                    }

                    // The history entry shares the database timestamp of the maintenance record
                    // and names the request's CreateUser as its author.
                    ITAssetHistory itAsHis = new ITAssetHistory();
                    itAsHis.Id = Guid.NewGuid();
                    itAsHis.FK_ITAsset = itAsset.AssetId;
                    itAsHis.ChangeStatus = "TT đang sửa chữa";
                    itAsHis.Note = "Thiết bị đang sửa chữa";
                    itAsHis.CreateUser = input.CreateUser;
                    itAsHis.CreateDate = currentTime;
                    dc.ITassethistory.InsertOnSubmit(this.ConnectionData.Schema, itAsHis);
                }


                ITAssetMaintenance item = new ITAssetMaintenance();
                item.MaintenanceId = Guid.NewGuid();
                item.FK_AssetId = input.FK_AssetId;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.Description = input.Description;
                item.FK_MaintenanceType = input.FK_MaintenanceType;
                dc.ITassetmaintenance.InsertOnSubmit(this.ConnectionData.Schema, item);

                // A null or empty list adds the maintenance record alone.
                if (lsComponent != null && lsComponent.Count > 0)
                {
                    foreach (view_ITAssetComponent component in lsComponent)
                    {
                        // A component with Quantity 3 becomes three rows of quantity 1, each with
                        // its own ComponentId, and a quantity of 0 or less adds none. The
                        // installer is the request's CreateUser, not the entry's InstalledUser as
                        // in Create.
                        for (int i = 0; i < component.Quantity; i++)
                        {
                            ITAssetComponent newComponent = new ITAssetComponent();
                            newComponent.ComponentId = Guid.NewGuid();
                            newComponent.FK_AssetId = component.FK_AssetId;
                            newComponent.FK_InventoryItemId = component.FK_InventoryItemId;
                            newComponent.Quantity = x;
                            newComponent.InstalledDate = currentTime;
                            newComponent.InstalledUser = input.CreateUser;
                            newComponent.FK_MaintenanceId = item.MaintenanceId;
                            dc.ITassetcomponent.InsertOnSubmit(this.ConnectionData.Schema, newComponent);
                        }
                    }
                }
               
                dc.SubmitChanges();
                return item;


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
        /// All maintenance rows for one asset, newest first, which is the reverse of GetList's
        /// oldest-first order.
        /// </summary>
        public async Task<List<view_ITAssetMaintenance>> GetMaintenanceList(Guid assetId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewitassetmaintenance.GetListObject(this.ConnectionData.Schema, "where FK_AssetId = @FK_AssetId order by CreateDate desc", "@FK_AssetId", assetId);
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
        /// The default Guid.Empty means no filter, so every asset is returned; any other id returns
        /// only the rows with that AssetId.
        /// </summary>
        public async Task<List<view_ITAsset>> GetITAssetList(Guid assetId = default(Guid))
        {
            List<view_ITAsset> ls = new List<view_ITAsset>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                if (assetId != Guid.Empty)
                {
                    ls = dc.VIewitasset.GetListObject(this.ConnectionData.Schema, " WHERE AssetId = @AssetId ", "@AssetId", assetId);
                }
                else {
                    ls = dc.VIewitasset.GetListObject(this.ConnectionData.Schema);
                }
                    
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }

        /// <summary>
        /// Components installed under one maintenance record, matched through the FK_MaintenanceId
        /// that Create and CreateUp set.
        /// </summary>
        public async Task<List<view_ITAssetComponent>> GetComponentList(Guid maintenanceId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewitassetcomponent.GetListObject(this.ConnectionData.Schema, "where FK_MaintenanceId = @FK_MaintenanceId", "@FK_MaintenanceId", maintenanceId);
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
