/*
 * Manages asset groups: reads come from the view_ITAssetGroup view and writes go to the
 * ITAssetGroup table, and each method opens its own data context and closes it in finally. Groups
 * are never physically removed, since Delete only sets Inactive. Of the reads, only
 * GetList(keyword) and the parent lookup list filter on that flag. A group points at a parent
 * category through FK_MasterGroup, whose choices come from the active rows of
 * view_ITAssetGroupMaster. Paging follows the same shape as the component logic: page number to
 * take and skip, then GetListObjectLimit, with GetTuplePage adding a total.
 */
using ElleDor.Models;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace TalneTor.Logic
{
	public class ITAssetGroupLogic : BaseLogic
	{
		public ITAssetGroupLogic(BaseLogicConnectionData data) : base(data) { }

		/// <summary>
		/// Returns every group row, inactive ones included, with no order clause.
		/// </summary>
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetGroup>> GetList()
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				return dc.VIewitassetgroup.GetListObject(this.ConnectionData.Schema);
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
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetGroup>> GetList(string keyword)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// The search starts from the active-only filter followed by an & token. With no
				// keyword the trailing & is trimmed, leaving "WHERE Inactive=0 ". With a keyword
				// the text becomes "WHERE Inactive=0 & GroupName like @keyword |", then the | is
				// trimmed and the & becomes AND.
				string condition = "WHERE Inactive=0 &";

				if (!string.IsNullOrEmpty(keyword))
				{
					condition += " GroupName like @keyword | ";
				}

				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition = condition.TrimEnd('&');
				condition = condition.Replace("&", "AND");
				condition += " ORDER BY MasterName desc";

				return dc.VIewitassetgroup.GetListObject(this.ConnectionData.Schema, condition, "@keyword", "%" + keyword + "%");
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
		/// Ten rows per page: page 2 gives Skip 10, and null or pages below 1 start at Skip 0.
		/// </summary>
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetGroup>> GetPage(string keyword, int? page)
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
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetGroup>> GetPage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// Paging starts with no Inactive filter, so deactivated groups appear in pages
				// while GetList(keyword) leaves them out.
				string condition = string.Empty;

				if (!string.IsNullOrEmpty(keyword))
				{
					condition += " WHERE GroupName like @keyword | ";
				}

				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition += " ORDER BY GroupName asc";

				// The ORDER BY GroupName asc decides which rows fall on each page for the given
				// Take and Skip.
				return dc.VIewitassetgroup.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", "%" + keyword + "%");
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

		public async System.Threading.Tasks.Task<Tuple<System.Collections.Generic.List<ElleDor.view_ITAssetGroup>, int>> GetTuplePage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// The total is over every group, active or not, that matches the keyword as the page does.
				System.Collections.Generic.List<ElleDor.view_ITAssetGroup> list = string.IsNullOrEmpty(keyword)
					? dc.VIewitassetgroup.GetListObject(this.ConnectionData.Schema)
					: dc.VIewitassetgroup.GetListObject(this.ConnectionData.Schema, "WHERE GroupName like @keyword", "@keyword", "%" + keyword + "%");
				// The count query runs on the context opened here, while GetPage opens its own;
				// the tuple holds the page rows and the number of matching rows.
				System.Collections.Generic.List<ElleDor.view_ITAssetGroup> data = await GetPage(keyword, Take, Skip);
				return new Tuple<System.Collections.Generic.List<ElleDor.view_ITAssetGroup>, int>(data, list.Count);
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
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetGroup>> GetSameList(System.Guid AssetGroupId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				//set the take
				const int take = 10;

				// Returns up to 10 groups other than AssetGroupId, from offset 0, with no ordering
				// and no Inactive filter.
				return dc.VIewitassetgroup.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE AssetGroupId<>@AssetGroupId  ", take, 0, "@AssetGroupId", AssetGroupId);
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

		public async System.Threading.Tasks.Task<ElleDor.view_ITAssetGroup> GetDetails(System.Guid AssetGroupId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				// Returns the view row for the id whether or not the group is inactive.
				return dc.VIewitassetgroup.GetObject(this.ConnectionData.Schema, " WHERE AssetGroupId=@AssetGroupId ", "@AssetGroupId", AssetGroupId);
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
		public async System.Threading.Tasks.Task<ElleDor.ITAssetGroup> Create(ElleDor.Models.ITAssetGroupLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// Create and modify times share one database time, the key is a fresh Guid, and a
				// new group always starts active.
				DateTime currentTime = dc.CurrentTime();
				var item = new ElleDor.ITAssetGroup();
				item.AssetGroupId = System.Guid.NewGuid();
				item.GroupName = input.GroupName;
				item.CreateUser = input.CreateUser;
				item.CreateDate = currentTime;
				item.Inactive = false;
				item.ModifyUser = input.ModifyUser;
				item.ModifyDate = currentTime;
				item.FK_MasterGroup = input.FK_MasterGroup;

				dc.ITassetgroup.InsertOnSubmit(this.ConnectionData.Schema, item);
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
		public async System.Threading.Tasks.Task<bool> Update(System.Guid AssetGroupId, ElleDor.Models.ITAssetGroupLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();
				// Only name, modifying user, modify time and parent group change. The creator
				// fields and Inactive stay as stored, so updating a deactivated group does not
				// reactivate it, and a missing id returns false.
				var item = dc.ITassetgroup.GetObject(this.ConnectionData.Schema, AssetGroupId);
				if (item != null)
				{
					item.GroupName = input.GroupName;
					item.ModifyUser = input.ModifyUser;
					item.ModifyDate = currentTime;
					item.FK_MasterGroup = input.FK_MasterGroup;

					dc.ITassetgroup.Update(this.ConnectionData.Schema, item);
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

		public async System.Threading.Tasks.Task<bool> Delete(System.Guid AssetGroupId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				var item = dc.ITassetgroup.GetObject(this.ConnectionData.Schema, AssetGroupId);
				if (item != null)
				{
					// The row stays and only Inactive is set, so GetDetails still finds it
					// afterwards.
					item.Inactive = true;

					dc.ITassetgroup.Update(this.ConnectionData.Schema, item);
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
		public async System.Threading.Tasks.Task<ElleDor.view_ITAssetGroup> CreateOrUpdateMasterOnly(System.Guid AssetGroupId, ElleDor.Models.ITAssetGroupLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				DateTime currentTime = dc.CurrentTime();
				bool insert = false;
				// A missing id leads to an insert under a new Guid rather than the passed id. Only
				// that path sets the create fields, so updates keep the original creator and
				// create date.
				var item = dc.ITassetgroup.GetObject(this.ConnectionData.Schema, AssetGroupId);
				if (item == null)
				{
					insert = true;
					item = new ElleDor.ITAssetGroup();
					item.AssetGroupId = System.Guid.NewGuid();
					item.CreateDate = currentTime;
					item.CreateUser = input.CreateUser;
				}
				item.GroupName = input.GroupName;
				item.ModifyUser = input.ModifyUser;
				item.ModifyDate = currentTime;
				item.FK_MasterGroup = input.FK_MasterGroup;

				if (insert)
				{
					dc.ITassetgroup.InsertOnSubmit(this.ConnectionData.Schema, item);
				}
				else
				{
					dc.ITassetgroup.Update(this.ConnectionData.Schema, item);
				}

				// The returned view row is looked up by item.AssetGroupId, the new Guid on insert,
				// before SubmitChanges runs.
				var returnItem = dc.VIewitassetgroup.GetObject(this.ConnectionData.Schema, " WHERE AssetGroupId=@AssetGroupId ", "@AssetGroupId", item.AssetGroupId);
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

		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetGroupMaster>> GetMasterFK_MasterGroupList()
		{
			System.Collections.Generic.List<ElleDor.view_ITAssetGroupMaster> ls = new System.Collections.Generic.List<ElleDor.view_ITAssetGroupMaster>();
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				// Only active categories are offered as parent choices, while the category logic's
				// GetList() returns them all.
				ls = dc.VIewitassetgroupmaster.GetListObject(this.ConnectionData.Schema, "WHERE Inactive = 0 ");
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
	}
}
