/*
 * Reads and writes business trip master type records, with each method building a data context
 * from ConnectionData, opening it, working under ConnectionData.Schema and closing it in finally.
 * Reads use the view_HRBusinessTripMasterType view via dc.VIewhrbusinesstripmastertype, while
 * Create, Update, Delete and the upsert write HRBusinessTripMasterType rows via
 * dc.HRbusinesstripmastertype. Keyword searches match BusinessMasterName against the keyword
 * wrapped in % for a LIKE match. Delete flags a row Inactive instead of removing it.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace TalneTor.Logic
{
    public class HRBusinessTripMasterTypeLogic : BaseLogic
    {
		public HRBusinessTripMasterTypeLogic(BaseLogicConnectionData data) : base(data)
        {
		}

		/// <summary>
		/// No condition is passed, so this method adds no Inactive filter and no ordering.
		/// </summary>
		public async Task<List<view_HRBusinessTripMasterType>> GetList()
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				return dc.VIewhrbusinesstripmastertype.GetListObject(this.ConnectionData.Schema);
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

		public async Task<List<view_HRBusinessTripMasterType>> GetList(string keyword) 
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// With a keyword the string becomes "WHERE Inactive=0 & BusinessMasterName like
				// @keyword |", from which TrimEnd('|') drops the last joiner and & turns into AND;
				// without one, TrimEnd('&') leaves "WHERE Inactive=0".
				string condition = "WHERE Inactive=0 &";
				if (!string.IsNullOrEmpty(keyword))
				{
					   condition += " BusinessMasterName like @keyword | ";
				}
				// Trim runs first so a dangling joiner is the last character when TrimEnd looks
				// for it.
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition = condition.TrimEnd('&');
				condition = condition.Replace("&", "AND");
				condition += " ORDER BY BusinessMasterName asc";
				// With no keyword the parameter is still passed, as "%%", though the condition
				// never refers to it.
				return dc.VIewhrbusinesstripmastertype.GetListObject(this.ConnectionData.Schema, condition, "@keyword", "%" + keyword + "%");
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

		public async Task<List<view_HRBusinessTripMasterType>> GetPage(string keyword, int? page) 
		{
			try
			{
				// Page numbers are 1-based with 10 rows each: page 2 gives skip 10, while page 0,
				// a negative page or null gives skip 0.
				int take = 10;
				int skip =0;
				if (page.HasValue)
				{
					skip = (page.Value-1) * take;
					skip = skip < 0 ? 0 : skip;
				}
				return await GetPage( keyword, take, skip);
			}
			catch (Exception ex)
			{
				throw ex;
			}
	    }
		public async Task<List<view_HRBusinessTripMasterType>> GetPage(string keyword, int Take, int Skip)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				string condition = string.Empty;
				if (!string.IsNullOrEmpty(keyword))
				{
					   // After trimming, this becomes "WHERE BusinessMasterName like @keyword"; no
					   // Inactive condition is added, and without a keyword only the ORDER BY
					   // remains.
					   condition += " WHERE BusinessMasterName like @keyword | ";
				}
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");

				 condition += " ORDER BY BusinessMasterName asc";
				return dc.VIewhrbusinesstripmastertype.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", "%" + keyword + "%");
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
		/// The count is of the rows in the view matching the keyword.
		/// </summary>
		public async Task<Tuple<List<view_HRBusinessTripMasterType>, int>> GetTuplePage(string keyword, int Take, int Skip) 
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// Without a keyword every view row is counted; with one, the LIKE match used by
				// GetPage is applied, so for example 12 matches with Take 10 and Skip 10 give 2
				// rows and a total of 12.
				var list = string.IsNullOrEmpty(keyword)
					? dc.VIewhrbusinesstripmastertype.GetListObject(this.ConnectionData.Schema)
					: dc.VIewhrbusinesstripmastertype.GetListObject(this.ConnectionData.Schema, "WHERE BusinessMasterName like @keyword", "@keyword", "%" + keyword + "%");
				// GetPage runs in a second context of its own while dc stays open.
				var data = await this.GetPage(keyword, Take, Skip);
				return new Tuple<List<view_HRBusinessTripMasterType>, int>(data, list.Count);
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

		   public async Task<List<view_HRBusinessTripMasterType>> GetSameList(int BusinessMaterId)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				int take =  10;
				// At most 10 rows whose BusinessMaterId differs from the argument, starting at
				// offset 0, with no ORDER BY in the condition.
				return dc.VIewhrbusinesstripmastertype.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE BusinessMaterId<>@BusinessMaterId  ", take, 0, "@BusinessMaterId", BusinessMaterId);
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

		   public async Task<view_HRBusinessTripMasterType> GetDetails(int BusinessMaterId)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				return dc.VIewhrbusinesstripmastertype.GetObject(this.ConnectionData.Schema, " WHERE BusinessMaterId=@BusinessMaterId ", "@BusinessMaterId", BusinessMaterId);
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

		   public async Task<HRBusinessTripMasterType> Create(HRBusinessTripMasterTypeLogicInputDto input)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				var currentTime = dc.CurrentTime();
					var item = new HRBusinessTripMasterType();
					// The key comes from input, and both dates share the one timestamp read from
					// the data context, so a new row starts with CreateDate equal to ModifyDate.
					item.BusinessMaterId = input.BusinessMaterId;
					item.BusinessMasterName = input.BusinessMasterName;
					item.Inactive = false;
					item.CreateUser = input.CreateUser;
					item.CreateDate = currentTime;
					item.ModifyUser = input.ModifyUser;
					item.ModifyDate = currentTime;
				dc.HRbusinesstripmastertype.InsertOnSubmit(this.ConnectionData.Schema, item);
				dc.SubmitChanges();
				// Returns the entity as built, not the view row.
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

		   public async Task<bool> Update(int BusinessMaterId,HRBusinessTripMasterTypeLogicInputDto input)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				var currentTime = dc.CurrentTime();
				var item = dc.HRbusinesstripmastertype.GetObject(this.ConnectionData.Schema, BusinessMaterId);
				if (item != null)
				{
					// Only BusinessMasterName and ModifyUser change; ModifyDate, Inactive and the
					// create fields keep their stored values.
					item.BusinessMasterName = input.BusinessMasterName;
					item.ModifyUser = input.ModifyUser;
					dc.HRbusinesstripmastertype.Update(this.ConnectionData.Schema, item);
					dc.SubmitChanges();
					return true;
				}
				// False means no row matched BusinessMaterId, and nothing is written.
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

		   public async Task<bool> Delete(int BusinessMaterId)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				var item = dc.HRbusinesstripmastertype.GetObject(this.ConnectionData.Schema, BusinessMaterId);
				if (item != null)
				{
					// The row stays and is only flagged, which GetList(keyword) excludes through
					// Inactive=0.
					item.Inactive = true;
					dc.HRbusinesstripmastertype.Update(this.ConnectionData.Schema, item);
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
		   /// Upsert by BusinessMaterId. The key, both dates and CreateUser are set only on insert.
		   /// </summary>
		   public async Task<view_HRBusinessTripMasterType> CreateOrUpdateMasterOnly(int BusinessMaterId, HRBusinessTripMasterTypeLogicInputDto input)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				var currentTime = dc.CurrentTime();
				bool insert = false;
				var item = dc.HRbusinesstripmastertype.GetObject(this.ConnectionData.Schema, BusinessMaterId);
				if (item == null)
				{
					insert = true;
					item = new HRBusinessTripMasterType();
					item.BusinessMaterId = input.BusinessMaterId;
					item.CreateDate = currentTime;
					item.ModifyDate = currentTime;
					item.CreateUser = input.CreateUser;
				}
					// Set on both paths; on update the lookup key stays the stored
					// BusinessMaterId.
					item.BusinessMasterName = input.BusinessMasterName;
					item.ModifyUser = input.ModifyUser;
				if (insert)
				{
					dc.HRbusinesstripmastertype.InsertOnSubmit(ConnectionData.Schema, item);
				}
				else
				{
					dc.HRbusinesstripmastertype.Update(ConnectionData.Schema, item);
				}
				// The insert or update above has already run in this context's transaction, so
				// the view row read here shows it. SubmitChanges then commits both.
				var returnItem = dc.VIewhrbusinesstripmastertype.GetObject(this.ConnectionData.Schema, 
						   " WHERE BusinessMaterId=@BusinessMaterId ", 
						       "@BusinessMaterId", item.BusinessMaterId);
				dc.SubmitChanges();
				// Returns the view row looked up before SubmitChanges, not the entity.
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
	}
}
