/*
 * Manages group categories keyed by an integer GroupMasterID, which the caller supplies instead of
 * the code generating it. Reads come from view_ITAssetGroupMaster and writes go to
 * ITAssetGroupMaster, each method opening a data context and closing it in finally. Delete only
 * sets Inactive, and among the reads only GetList(keyword) leaves inactive rows out. Update takes
 * its values as separate arguments, while Create and CreateOrUpdateMasterOnly take an input
 * object.
 */
using ElleDor.Models;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace TalneTor.Logic
{
	public class ITAssetGroupMasterLogic : BaseLogic
	{
		public ITAssetGroupMasterLogic(BaseLogicConnectionData data) : base(data) { }

		/// <summary>
		/// Returns all categories, active or not, with no ordering.
		/// </summary>
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetGroupMaster>> GetList()
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				return dc.VIewitassetgroupmaster.GetListObject(this.ConnectionData.Schema);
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
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetGroupMaster>> GetList(string keyword)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// With no keyword the text trims to "WHERE Inactive=0 ". With a keyword it becomes
				// "WHERE Inactive=0 AND MasterName like @keyword " once the | is trimmed and the &
				// replaced. In both cases @keyword is bound, as "%%" when the keyword is empty.
				string condition = "WHERE Inactive=0 &";

				if (!string.IsNullOrEmpty(keyword))
				{
					condition += " MasterName like @keyword | ";
				}

				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition = condition.TrimEnd('&');
				condition = condition.Replace("&", "AND");
				condition += " ORDER BY MasterName asc";

				return dc.VIewitassetgroupmaster.GetListObject(this.ConnectionData.Schema, condition, "@keyword", "%" + keyword + "%");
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
		/// Page n skips (n - 1) * 10 rows, so page 4 starts at row 30, and null or pages under 1
		/// fall back to the start.
		/// </summary>
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetGroupMaster>> GetPage(string keyword, int? page)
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
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetGroupMaster>> GetPage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// The page query has no Inactive filter, so it can list categories that
				// GetList(keyword) hides.
				string condition = string.Empty;

				if (!string.IsNullOrEmpty(keyword))
				{
					condition += " WHERE MasterName like @keyword | ";
				}

				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition += " ORDER BY MasterName asc";

				return dc.VIewitassetgroupmaster.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", "%" + keyword + "%");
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

		public async System.Threading.Tasks.Task<Tuple<System.Collections.Generic.List<ElleDor.view_ITAssetGroupMaster>, int>> GetTuplePage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// The total counts the categories that match the keyword, as GetPage pages them.
				System.Collections.Generic.List<ElleDor.view_ITAssetGroupMaster> list = string.IsNullOrEmpty(keyword) ? dc.VIewitassetgroupmaster.GetListObject(this.ConnectionData.Schema) : dc.VIewitassetgroupmaster.GetListObject(this.ConnectionData.Schema, " WHERE MasterName like @keyword ", "@keyword", "%" + keyword + "%");
				// GetPage opens its own context; the tuple pairs that page with the length of the
				// keyword-matched list read just above.
				System.Collections.Generic.List<ElleDor.view_ITAssetGroupMaster> data = await GetPage(keyword, Take, Skip);
				return new Tuple<System.Collections.Generic.List<ElleDor.view_ITAssetGroupMaster>, int>(data, list.Count);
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
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<ElleDor.view_ITAssetGroupMaster>> GetSameList(int GroupMasterID)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				//set the take
				const int take = 10;

				// Returns up to 10 categories whose id differs from GroupMasterID, from offset 0,
				// in no set order.
				return dc.VIewitassetgroupmaster.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE GroupMasterID<>@GroupMasterID  ", take, 0, "@GroupMasterID", GroupMasterID);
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

		public async System.Threading.Tasks.Task<ElleDor.view_ITAssetGroupMaster> GetDetails(int GroupMasterID)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				return dc.VIewitassetgroupmaster.GetObject(this.ConnectionData.Schema, " WHERE GroupMasterID=@GroupMasterID ", "@GroupMasterID", GroupMasterID);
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
		public async System.Threading.Tasks.Task<ElleDor.ITAssetGroupMaster> Create(ElleDor.Models.ITAssetGroupMasterLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();
				var item = new ElleDor.ITAssetGroupMaster();
				// The integer key is copied from input, not generated, so the caller must supply
				// an id not already in use.
				item.GroupMasterID = input.GroupMasterID;
				item.MasterName = input.MasterName;
				item.Description = input.Description;
				item.CreateUser = input.CreateUser;
				// Both timestamps share one database time, and a new category starts active.
				item.CreateDate = currentTime;
				item.ModifyUser = input.ModifyUser;
				item.ModifyDate = currentTime;
				item.Inactive = false;
				item.Color = input.Color;

				dc.ITassetgroupmaster.InsertOnSubmit(this.ConnectionData.Schema, item);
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
		public async System.Threading.Tasks.Task<bool> Update(int groupMasterId, string masterName, string des, string user, string corlor)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();
				// The row is found by groupMasterId and given the same id back. Name, description,
				// modifying user, color and modify time are replaced, while creator and Inactive
				// are left alone, and a missing id returns false.
				var item = dc.ITassetgroupmaster.GetObject(this.ConnectionData.Schema, groupMasterId);
				if (item != null)
				{
					item.GroupMasterID = groupMasterId;
					item.MasterName = masterName;
					item.Description = des;
					item.ModifyUser = user;
					item.ModifyDate = currentTime;
					item.Color = corlor;

					dc.ITassetgroupmaster.Update(this.ConnectionData.Schema, item);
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

		public async System.Threading.Tasks.Task<bool> Delete(int GroupMasterID)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				var item = dc.ITassetgroupmaster.GetObject(this.ConnectionData.Schema, GroupMasterID);
				if (item != null)
				{
					// The row stays and is only flagged Inactive, so lookups by id still return
					// it.
					item.Inactive = true;

					dc.ITassetgroupmaster.Update(this.ConnectionData.Schema, item);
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
		public async System.Threading.Tasks.Task<ElleDor.view_ITAssetGroupMaster> CreateOrUpdateMasterOnly(int GroupMasterID, ElleDor.Models.ITAssetGroupMasterLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				DateTime currentTime = dc.CurrentTime();
				bool insert = false;
				// The lookup uses the GroupMasterID argument, but the key written and used for the
				// returned row is input.GroupMasterID. When the two differ on the update path, the
				// row fetched by the argument is given the input's id.
				var item = dc.ITassetgroupmaster.GetObject(this.ConnectionData.Schema, GroupMasterID);
				if (item == null)
				{
					insert = true;
					item = new ElleDor.ITAssetGroupMaster();
					// Only a new row gets create fields, so an existing row keeps its original
					// creator and create date.
					item.CreateDate = currentTime;
					item.CreateUser = input.CreateUser;
				}
				item.GroupMasterID = input.GroupMasterID;
				item.MasterName = input.MasterName;
				item.Description = input.Description;
				item.ModifyUser = input.ModifyUser;
				item.ModifyDate = currentTime;
				item.Color = input.Color;

				if (insert)
				{
					dc.ITassetgroupmaster.InsertOnSubmit(this.ConnectionData.Schema, item);
				}
				else
				{
					dc.ITassetgroupmaster.Update(this.ConnectionData.Schema, item);
				}

				// The view row is read by the id from input before SubmitChanges is called.
				var returnItem = dc.VIewitassetgroupmaster.GetObject(this.ConnectionData.Schema, " WHERE GroupMasterID=@GroupMasterID ", "@GroupMasterID", item.GroupMasterID);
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
	}
}
