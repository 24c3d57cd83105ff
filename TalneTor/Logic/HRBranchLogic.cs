/*
 * Reads and writes HR branch records through a data context built from ConnectionData on each
 * call. Reads go to the view_HRBranch view via dc.VIewhrbranch, writes go to HRBranch rows via
 * dc.HRbranch, and every query passes ConnectionData.Schema. Each method opens its own context,
 * runs its queries or one submit, and closes it in a finally block, so calls share no connection
 * or state. Search conditions are built with | and & joiners that are trimmed and then replaced by
 * OR and AND before the query runs, and Delete only flags rows Inactive.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace TalneTor.Logic
{
    public class HRBranchLogic : BaseLogic
    {
		public HRBranchLogic(BaseLogicConnectionData data) : base(data)
        {
		}

		/// <summary>
		/// Passes no condition, so this method adds no Inactive filter and no ordering; the
		/// returned List is built before the finally block closes the context.
		/// </summary>
		public async Task<List<view_HRBranch>> GetList()
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				return dc.VIewhrbranch.GetListObject(this.ConnectionData.Schema);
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

		public async Task<List<view_HRBranch>> GetList(string keyword) 
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// Without a keyword, TrimEnd('&') below strips the dangling joiner, so the query
				// becomes just "WHERE Inactive=0" followed by the ORDER BY.
				string condition = "WHERE Inactive=0 &";
				if (!string.IsNullOrEmpty(keyword))
				{
					   // With a keyword: "WHERE Inactive=0 AND (ShortCode like @keyword OR
					   // BranchName like @keyword)". The parentheses keep the Inactive filter on
					   // both matches.
					   condition += " (ShortCode like @keyword | BranchName like @keyword) ";
				}
				// Order matters: Trim must run first so a trailing | or & is the last character,
				// and each TrimEnd must run before its Replace, since once it is replaced by OR or
				// AND it can no longer be trimmed.
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition = condition.TrimEnd('&');
				condition = condition.Replace("&", "AND");
				condition += " ORDER BY ShortName, ShortCode ASC";
				// When keyword is null or empty the condition has no @keyword, yet the parameter
				// is still passed, as "%%" because a null string concatenates as empty.
				return dc.VIewhrbranch.GetListObject(this.ConnectionData.Schema, condition, "@keyword", "%" + keyword + "%");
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

		public async Task<List<view_HRBranch>> GetPage(string keyword, int? page) 
		{
			try
			{
				// Pages are 1-based with a fixed size of 10: page 3 gives skip (3-1)*10 = 20, page
				// 0 gives -10, which is clamped to 0, and a null page also reads the first 10
				// rows.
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
		public async Task<List<view_HRBranch>> GetPage(string keyword, int Take, int Skip)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				string condition = string.Empty;
				if (!string.IsNullOrEmpty(keyword))
				{
					   // Trim and TrimEnd('|') drop the trailing joiner, so this becomes "WHERE
					   // ShortCode like @keyword OR BranchName like @keyword"; unlike
					   // GetList(keyword), no Inactive condition is added.
					   condition += " WHERE ShortCode like @keyword | BranchName like @keyword | ";
				}
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");

				 // Without a keyword the condition is only this ORDER BY, so all view rows are
				 // paged in BranchId order.
				 condition += " ORDER BY BranchId asc";
				return dc.VIewhrbranch.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", "%" + keyword + "%");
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
		/// The count comes from the rows matching the keyword, as used by GetPage.
		/// </summary>
		public async Task<Tuple<List<view_HRBranch>, int>> GetTuplePage(string keyword, int Take, int Skip) 
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// Written directly with OR, this matches the condition GetPage builds from its
				// joiners, so the count and the page agree.
				string condition = string.IsNullOrEmpty(keyword) ? string.Empty : "WHERE ShortCode like @keyword OR BranchName like @keyword";
				// The whole matching list is loaded only to take its Count; for example, 23
				// matches with Take 10 and Skip 20 return 3 rows and a total of 23.
				var list = dc.VIewhrbranch.GetListObject(this.ConnectionData.Schema, condition + " ORDER BY BranchId asc", "@keyword", "%" + keyword + "%");
				// GetPage opens and closes a second context of its own while dc stays open.
				var data = await this.GetPage(keyword, Take, Skip);
				return new Tuple<List<view_HRBranch>, int>(data, list.Count);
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

		   public async Task<List<view_HRBranch>> GetSameList(int BranchId)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				// Returns at most 10 rows whose BranchId differs from the argument, starting at
				// offset 0, with no ORDER BY in the condition.
				int take =  10;
				return dc.VIewhrbranch.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE BranchId<>@BranchId  ", take, 0, "@BranchId", BranchId);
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

		   public async Task<view_HRBranch> GetDetails(int BranchId)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				return dc.VIewhrbranch.GetObject(this.ConnectionData.Schema, " WHERE BranchId=@BranchId ", "@BranchId", BranchId);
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

		   public async Task<HRBranch> Create(HRBranchLogicInputDto input)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				var currentTime = dc.CurrentTime();
					var item = new HRBranch();
					// The key is copied from input rather than generated here; Inactive starts
					// false, and no modify fields are set on this entity.
					item.BranchId = input.BranchId;
					item.FK_HROrgranizaion = input.FK_HROrgranizaion;
					item.ShortCode = input.ShortCode;
					item.BranchName = input.BranchName;
					item.Inactive = false;
					item.CreateUser = input.CreateUser;
					item.CreateDate = currentTime;
					item.EmpCode = input.EmpCode;
				dc.HRbranch.InsertOnSubmit(this.ConnectionData.Schema, item);
				dc.SubmitChanges();
				// Returns the HRBranch entity as built, not the view row.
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

		   public async Task<bool> Update(int BranchId,HRBranchLogicInputDto input)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				var currentTime = dc.CurrentTime();
				// The row is found by the BranchId argument, but its BranchId is then overwritten
				// with input.BranchId; Inactive, CreateUser and CreateDate keep their stored
				// values.
				var item = dc.HRbranch.GetObject(this.ConnectionData.Schema, BranchId);
				if (item != null)
				{
					item.BranchId = input.BranchId;
					item.FK_HROrgranizaion = input.FK_HROrgranizaion;
					item.ShortCode = input.ShortCode;
					item.BranchName = input.BranchName;
					item.EmpCode = input.EmpCode;
					dc.HRbranch.Update(this.ConnectionData.Schema, item);
					dc.SubmitChanges();
					return true;
				}
				// False means no row matched BranchId, and nothing is written.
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

		   public async Task<bool> Delete(int BranchId)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				var item = dc.HRbranch.GetObject(this.ConnectionData.Schema, BranchId);
				if (item != null)
				{
					// The row stays in place and is only flagged, which GetList(keyword) excludes
					// through its Inactive=0 condition.
					item.Inactive = true;
					dc.HRbranch.Update(this.ConnectionData.Schema, item);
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
		   /// Inserts when no row has BranchId, else updates. CreateUser is set only on insert.
		   /// </summary>
		   public async Task<view_HRBranch> CreateOrUpdateMasterOnly(int BranchId, HRBranchLogicInputDto input)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				var currentTime = dc.CurrentTime();
				bool insert = false;
				var item = dc.HRbranch.GetObject(this.ConnectionData.Schema, BranchId);
				if (item == null)
				{
					insert = true;
					item = new HRBranch();
					item.CreateDate = currentTime;
					item.CreateUser = input.CreateUser;
				}
					// These four fields are set on both paths; EmpCode is not set here, unlike in
					// Create and Update.
					item.BranchId = input.BranchId;
					item.FK_HROrgranizaion = input.FK_HROrgranizaion;
					item.ShortCode = input.ShortCode;
					item.BranchName = input.BranchName;
				if (insert)
				{
					dc.HRbranch.InsertOnSubmit(ConnectionData.Schema, item);
				}
				else
				{
					dc.HRbranch.Update(ConnectionData.Schema, item);
				}
				// The view is queried by item.BranchId, which after the assignment above is
				// input.BranchId, not the BranchId argument; the lookup runs before SubmitChanges.
				var returnItem = dc.VIewhrbranch.GetObject(this.ConnectionData.Schema, 
						   " WHERE BranchId=@BranchId ", 
						       "@BranchId", item.BranchId);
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
		 /// Passes no condition to GetListObject; ls starts empty, is replaced by the query result,
		 /// and is returned after the finally block closes the context, while the bare throw
		 /// rethrows the caught exception unchanged.
		 /// </summary>
		 public async Task<List<HROrganization>> GetMasterFK_HROrgranizaionList()
		 {
				var ls = new List<HROrganization>();
				 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
				try
				{
					dc.Open();
					ls = dc.HRorganization.GetListObject(this.ConnectionData.Schema);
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
	}
}
