/*
 * Reads and writes asset component records, creating a data context in each method and closing it
 * in that method's finally block, so no connection is shared between calls. Reads go to the
 * view_ITAssetComponent view. Their WHERE clauses are built as strings, and values are bound
 * through named parameters. Writes go to the ITAssetComponent table through InsertOnSubmit, Update
 * or DeleteOnSubmit, followed by SubmitChanges. Paging has two layers: a page number becomes take
 * and skip for GetListObjectLimit, and GetTuplePage pairs one page with a total row count.
 */
using ElleDor.Models;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace TalneTor.Logic
{
	/// <summary>
	/// Its connection string and schema come from the ConnectionData passed to the base class, and
	/// every query and write here is qualified by that schema.
	/// </summary>
	public class ITAssetComponentLogic : BaseLogic
	{
		public ITAssetComponentLogic(BaseLogicConnectionData data) : base(data) { }

		/// <summary>
		/// Lists every view row whose FK_AssetId equals assetId, with no ordering clause; it runs
		/// the same query as GetList(Guid) further down.
		/// </summary>
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetComponent>> GetComponentList(System.Guid assetId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				return dc.VIewitassetcomponent.GetListObject(this.ConnectionData.Schema, "where FK_AssetId = @FK_AssetId", "@FK_AssetId", assetId);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		/*you can edit this method */
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetComponent>> GetList(string keyword)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				string condition = string.Empty;

				// For a null or empty keyword no WHERE is added, yet @keyword is still bound below
				// as "%%", because concatenating null gives an empty string.
				if (!string.IsNullOrEmpty(keyword))
				{
					condition += " WHERE ComponentItemName like @keyword | ";
				}

				// The separators are tokens: a trailing | or & is stripped and inner ones become
				// OR or AND. With a keyword the text goes from " WHERE ComponentItemName like
				// @keyword | " to "WHERE ComponentItemName like @keyword " before the ORDER BY is
				// appended; with no keyword only the ORDER BY remains.
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition = condition.TrimEnd('&');
				condition = condition.Replace("&", "AND");
				condition += " ORDER BY ComponentItemName asc";

				return dc.VIewitassetcomponent.GetListObject(this.ConnectionData.Schema, condition, "@keyword", "%" + keyword + "%");
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		/// <summary>
		/// Page numbers start at 1 with a fixed size of 10: page 3 gives Skip 20 and page 1 gives
		/// 0, while null, zero or negative pages are clamped to Skip 0, the first page.
		/// </summary>
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetComponent>> GetPage(string keyword, int? page)
		{
			try
			{
				const int Take = 10;
				int Skip = 0;
				if (page != null)
				{
					Skip = ((int)page - 1) * Take;
					if (Skip < 0)
					{
						Skip = 0;
					}
				}
				return await GetPage(keyword, Take, Skip);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

		/*you can edit this method */
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetComponent>> GetPage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				string condition = string.Empty;

				if (!string.IsNullOrEmpty(keyword))
				{
					condition += " WHERE ComponentItemName like @keyword | ";
				}

				// This pass has no & handling, which is enough because only the | token is ever
				// added here.
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition += " ORDER BY ComponentItemName asc";

				// Columns are "*" and Take and Skip pass straight to GetListObjectLimit; the ORDER
				// BY fixes which rows fall on each page.
				return dc.VIewitassetcomponent.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", "%" + keyword + "%");
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		public async System.Threading.Tasks.Task<Tuple<System.Collections.Generic.List<ElleDor.view_ITAssetComponent>, int>> GetTuplePage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// The total is counted over the rows that match the keyword, the same filter the
				// page uses.
				System.Collections.Generic.List<ElleDor.view_ITAssetComponent> list = await GetList(keyword);
				// GetList and GetPage each open and close their own data context, so the context
				// opened above serves neither query; the tuple holds the page rows and the count
				// of the full filtered list.
				System.Collections.Generic.List<ElleDor.view_ITAssetComponent> data = await GetPage(keyword, Take, Skip);
				return new Tuple<System.Collections.Generic.List<ElleDor.view_ITAssetComponent>, int>(data, list.Count);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		/// <summary>
		///  for generate other items 
		/// </summary>
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetComponent>> GetSameList(System.Guid ComponentId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				//set the take
				const int take = 10;

				// Returns up to 10 view rows whose ComponentId differs from the given one,
				// starting at offset 0; no ORDER BY is given, so the database decides which ten
				// come back.
				return dc.VIewitassetcomponent.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE ComponentId<>@ComponentId  ", take, 0, "@ComponentId", ComponentId);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		public async System.Threading.Tasks.Task<ElleDor.view_ITAssetComponent> GetDetails(System.Guid ComponentId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				// Looks up the single view row for this ComponentId; what comes back when none
				// matches is decided by GetObject.
				return dc.VIewitassetcomponent.GetObject(this.ConnectionData.Schema, " WHERE ComponentId=@ComponentId ", "@ComponentId", ComponentId);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		/*you can edit this method */
		public async System.Threading.Tasks.Task<ElleDor.ITAssetComponent> Create(ElleDor.Models.ITAssetComponentLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// The install time comes from dc.CurrentTime() rather than the input, and the key
				// is a fresh Guid, so the returned item carries the id needed for later Update or
				// Delete calls; removal fields are not set here.
				DateTime currentTime = dc.CurrentTime();
				var item = new ElleDor.ITAssetComponent();
				item.ComponentId = System.Guid.NewGuid();
				item.FK_AssetId = input.FK_AssetId;
				item.FK_InventoryItemId = input.FK_InventoryItemId;
				item.Quantity = input.Quantity;
				item.InstalledDate = currentTime;
				item.InstalledUser = input.InstalledUser;
				item.FK_MaintenanceId = input.FK_MaintenanceId;

				dc.ITassetcomponent.InsertOnSubmit(this.ConnectionData.Schema, item);
				dc.SubmitChanges();
				return item;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		/*you can edit this method */
		public async System.Threading.Tasks.Task<bool> Update(System.Guid ComponentId, ElleDor.Models.ITAssetComponentLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();
				// Fetches the table row by its key, and a missing row yields false without
				// writing. Inventory item, quantity and installing user come from input and
				// InstalledDate is restamped, while the asset and maintenance links keep their
				// stored values.
				var item = dc.ITassetcomponent.GetObject(this.ConnectionData.Schema, ComponentId);
				if (item != null)
				{
					item.FK_AssetId = item.FK_AssetId;
					item.FK_InventoryItemId = input.FK_InventoryItemId;
					item.Quantity = input.Quantity;
					item.InstalledDate = currentTime;
					item.InstalledUser = input.InstalledUser;
					item.FK_MaintenanceId = item.FK_MaintenanceId;

					dc.ITassetcomponent.Update(this.ConnectionData.Schema, item);
					dc.SubmitChanges();
					return true;
				}
				return false;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		public async System.Threading.Tasks.Task<bool> Delete(System.Guid ComponentId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				var item = dc.ITassetcomponent.GetObject(this.ConnectionData.Schema, ComponentId);
				if (item != null)
				{
					// This removes the row itself, unlike RemoveComponent, which keeps it and
					// stamps removal details; the lookup before it lets a missing id return false
					// instead of issuing the delete.
					dc.ITassetcomponent.DeleteOnSubmit(this.ConnectionData.Schema, ComponentId);

					dc.SubmitChanges();
					return true;
				}
				return false;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		/*you can edit this method */
		public async System.Threading.Tasks.Task<ElleDor.view_ITAssetComponent> CreateOrUpdateMasterOnly(System.Guid ComponentId, ElleDor.Models.ITAssetComponentLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				DateTime currentTime = dc.CurrentTime();
				// When no row has ComponentId, a new one is made under a fresh Guid rather than
				// the id passed in, so repeating the call with that same id inserts again each
				// time.
				bool insert = false;
				var item = dc.ITassetcomponent.GetObject(this.ConnectionData.Schema, ComponentId);
				if (item == null)
				{
					insert = true;
					item = new ElleDor.ITAssetComponent();
					item.ComponentId = System.Guid.NewGuid();
				}
				// Every field, installed and removed dates included, is copied from input on both
				// paths, so an update overwrites stored values with whatever the input holds.
				item.FK_AssetId = input.FK_AssetId;
				item.FK_InventoryItemId = input.FK_InventoryItemId;
				item.Quantity = input.Quantity;
				item.InstalledDate = input.InstalledDate;
				item.RemovedDate = input.RemovedDate;
				item.InstalledUser = input.InstalledUser;
				item.RemoveUser = input.RemoveUser;
				item.FK_MaintenanceId = input.FK_MaintenanceId;

				if (insert)
				{
					dc.ITassetcomponent.InsertOnSubmit(this.ConnectionData.Schema, item);
				}
				else
				{
					dc.ITassetcomponent.Update(this.ConnectionData.Schema, item);
				}

				// The view row is read by item.ComponentId, which is the new Guid on insert, and
				// this read comes before SubmitChanges is called.
				var returnItem = dc.VIewitassetcomponent.GetObject(this.ConnectionData.Schema, " WHERE ComponentId=@ComponentId ", "@ComponentId", item.ComponentId);
				dc.SubmitChanges();
				return returnItem;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		/// <summary>
		/// Returns every ITAsset row in the schema with no filter; the empty list created first is
		/// replaced by the query result.
		/// </summary>
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.ITAsset>> GetMasterFK_AssetIdList()
		{
			System.Collections.Generic.List<ElleDor.ITAsset> ls = new System.Collections.Generic.List<ElleDor.ITAsset>();
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				ls = dc.ITasset.GetListObject(this.ConnectionData.Schema);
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
		/// Returns every IVInventoryItem row in the schema with no filter, in the same way as the
		/// asset list above.
		/// </summary>
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.IVInventoryItem>> GetMasterFK_InventoryItemIdList()
		{
			System.Collections.Generic.List<ElleDor.IVInventoryItem> ls = new System.Collections.Generic.List<ElleDor.IVInventoryItem>();
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				ls = dc.IVinventoryitem.GetListObject(this.ConnectionData.Schema);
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

		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetComponent>> GetList(Guid assetId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				// Returns the components recorded against the given asset.
				return dc.VIewitassetcomponent.GetListObject(ConnectionData.Schema, "where FK_AssetId = @FK_AssetId", "@FK_AssetId", assetId);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		public async System.Threading.Tasks.Task<ElleDor.view_ITAssetComponent> GetDetails(Guid assetId, Guid invItemId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				// Matches on both the asset and the inventory item, with the two named parameters
				// passed as name and value pairs.
				return dc.VIewitassetcomponent.GetObject(ConnectionData.Schema, "where FK_AssetId = @FK_AssetId and FK_InventoryItemId = @FK_InventoryItemId ", "@FK_AssetId", assetId,
					"@FK_InventoryItemId", invItemId);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		/// <summary>
		/// Marks a component as removed instead of deleting it: RemovedDate is the database's
		/// current time, and the user and note are stored as given. Returns false when no row has
		/// the id.
		/// </summary>
		public async System.Threading.Tasks.Task<bool> RemoveComponent(System.Guid componentId, string removeUserId, string removeNote)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				DateTime currentTime = dc.CurrentTime();
				var item = dc.ITassetcomponent.GetObject(this.ConnectionData.Schema, componentId);
				if (item != null)
				{
					item.RemovedDate = currentTime;
					item.RemoveUser = removeUserId;
					item.RemoveNote = removeNote;

					dc.ITassetcomponent.Update(this.ConnectionData.Schema, item);
					dc.SubmitChanges();
					return true;
				}
				return false;
			}
			catch (System.Exception ex)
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
