/*
 * Handles business-trip type records. Each method opens its own data context from the connection
 * string, runs one query or change in the configured schema, and closes the context in finally, so
 * no state is kept between calls. Reads go through the view_HRBusinessTripType view, while writes
 * go through the HRBusinessTripType table object. The page-number overload of GetPage turns a page
 * into Take/Skip and hands off to the Take/Skip overload, and GetTuplePage adds a total count to
 * that page. Keyword filters are built from & and | markers that are later turned into AND and OR,
 * and the keyword is bound as %keyword%.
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
    /// Business-trip type records with department, fee and category: list, search, paging, details,
    /// create, update and soft retire.
    /// </summary>
    public class HRBusinessTripTypeLogic : BaseLogic
    {
		/// <summary>
		/// ConnectionString and Schema, used by every method here, come from the connection data
		/// handed to BaseLogic.
		/// </summary>
		public HRBusinessTripTypeLogic(BaseLogicConnectionData data) : base(data)
        {
		}

		public async Task<List<view_HRBusinessTripType>> GetList()
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// Returns every view row, retired ones included, in no stated order.
				return dc.VIewhrbusinesstriptype.GetListObject(this.ConnectionData.Schema);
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

		public async Task<List<view_HRBusinessTripType>> GetList(string keyword) 
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// With a keyword: "WHERE Inactive=0 AND BusineesTypeName like @keyword"; without,
				// only the Inactive filter.
				string condition = "WHERE Inactive=0 &";
				// Only null or empty skips the filter. A keyword of a single space still adds the
				// clause and binds "% %", which matches names containing a space.
				if (!string.IsNullOrEmpty(keyword))
				{
					   condition += " BusineesTypeName like @keyword | ";
				}
				condition = condition.Trim();
				// The trailing | is cut before the Replace, so no dangling OR is left. The & is
				// trimmed only after that, so it survives whenever a keyword clause follows it.
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition = condition.TrimEnd('&');
				condition = condition.Replace("&", "AND");
				// Sorted by id, not by name as in the category list.
				condition += " ORDER BY BusinessTripId asc";
				return dc.VIewhrbusinesstriptype.GetListObject(this.ConnectionData.Schema, condition, "@keyword", "%" + keyword + "%");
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
		/// 1-based pages of 10; page 4 gives skip 30, page 0 or below clamps to 0, null means the
		/// first page.
		/// </summary>
		public async Task<List<view_HRBusinessTripType>> GetPage(string keyword, int? page) 
		{
			try
			{
				int take = 10;
				int skip =0;
				if (page.HasValue)
				{
					skip = (page.Value-1) * take;
					skip = skip < 0 ? 0 : skip;
				}
				// Awaiting the other overload routes its exceptions through this catch.
				return await GetPage( keyword, take, skip);
			}
			catch (Exception ex)
			{
				throw ex;
			}
	    }
		public async Task<List<view_HRBusinessTripType>> GetPage(string keyword, int Take, int Skip)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// Without a keyword the condition is only the ORDER BY clause, so the whole view
				// is paged.
				string condition = string.Empty;
				if (!string.IsNullOrEmpty(keyword))
				{
					   // No Inactive filter here, so retired types also page in.
					   condition += " WHERE BusineesTypeName like @keyword | ";
				}
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");

				 condition += " ORDER BY BusinessTripId asc";
				// Take and Skip are passed on unchanged, for example Take 10 and Skip 20 for the
				// third page.
				return dc.VIewhrbusinesstriptype.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", "%" + keyword + "%");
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
		/// The total counts the keyword matches in the view.
		/// </summary>
		public async Task<Tuple<List<view_HRBusinessTripType>, int>> GetTuplePage(string keyword, int Take, int Skip) 
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// Without a keyword this counts the whole view, retired rows included, which is
				// the same set the paging query walks.
				var list = string.IsNullOrEmpty(keyword)
					? dc.VIewhrbusinesstriptype.GetListObject(this.ConnectionData.Schema)
					: dc.VIewhrbusinesstriptype.GetListObject(this.ConnectionData.Schema, "WHERE BusineesTypeName like @keyword", "@keyword", "%" + keyword + "%");
				// The count and the page come from two separate queries on two connections. A row
				// added between them can make the total disagree with the pages.
				var data = await this.GetPage(keyword, Take, Skip);
				// Item1 holds the page rows and Item2 the total. For example, 23 matches with Take
				// 10 and Skip 20 give 3 rows and a total of 23.
				return new Tuple<List<view_HRBusinessTripType>, int>(data, list.Count);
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

		   public async Task<List<view_HRBusinessTripType>> GetSameList(int BusinessTripId)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				// Skip is fixed at 0, so this is always the first slice of the other rows.
				int take =  10;
				// Up to 10 types other than the given id.
				return dc.VIewhrbusinesstriptype.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE BusinessTripId<>@BusinessTripId  ", take, 0, "@BusinessTripId", BusinessTripId);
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

		   public async Task<view_HRBusinessTripType> GetDetails(int BusinessTripId)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				return dc.VIewhrbusinesstriptype.GetObject(this.ConnectionData.Schema, " WHERE BusinessTripId=@BusinessTripId ", "@BusinessTripId", BusinessTripId);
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

		   public async Task<HRBusinessTripType> Create(HRBusinessTripTypeLogicInputDto input)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				var currentTime = dc.CurrentTime();
					var item = new HRBusinessTripType();
					// The caller supplies the key; both dates get the same database time.
					item.BusinessTripId = input.BusinessTripId;
					item.BusineesTypeName = input.BusineesTypeName;
					item.FK_Department = input.FK_Department;
					item.BusinessTripFee = input.BusinessTripFee;
					item.FK_BusinesTripMaster = input.FK_BusinesTripMaster;
					item.Inactive = false;
					item.CreateUser = input.CreateUser;
					item.CreateDate = currentTime;
					item.ModifyUser = input.ModifyUser;
					item.ModifyDate = currentTime;
				dc.HRbusinesstriptype.InsertOnSubmit(this.ConnectionData.Schema, item);
				dc.SubmitChanges();
				// Returns the table entity as it was filled here, not the view row that GetDetails
				// reads.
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
		   /// Returns false when no row has the id. ModifyDate is refreshed; CreateUser, CreateDate
		   /// and Inactive are kept.
		   /// </summary>
		   public async Task<bool> Update(int BusinessTripId,HRBusinessTripTypeLogicInputDto input)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				// The time is fetched before the lookup. It is used only for ModifyDate, and only
				// when the row exists.
				var currentTime = dc.CurrentTime();
				var item = dc.HRbusinesstriptype.GetObject(this.ConnectionData.Schema, BusinessTripId);
				if (item != null)
				{
					// The key is overwritten from the input and may differ from the lookup id.
					item.BusinessTripId = input.BusinessTripId;
					item.BusineesTypeName = input.BusineesTypeName;
					item.FK_Department = input.FK_Department;
					item.BusinessTripFee = input.BusinessTripFee;
					item.FK_BusinesTripMaster = input.FK_BusinesTripMaster;
					item.ModifyUser = input.ModifyUser;
					item.ModifyDate = currentTime;
					// The change is written only by the SubmitChanges that follows on this same
					// context.
					dc.HRbusinesstriptype.Update(this.ConnectionData.Schema, item);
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
		   /// Soft retire: Inactive is set, the row stays.
		   /// </summary>
		   public async Task<bool> Delete(int BusinessTripId)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				var item = dc.HRbusinesstriptype.GetObject(this.ConnectionData.Schema, BusinessTripId);
				if (item != null)
				{
					// Only Inactive changes; ModifyUser and ModifyDate keep their stored values.
					item.Inactive = true;
					dc.HRbusinesstriptype.Update(this.ConnectionData.Schema, item);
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
		   /// Upsert by BusinessTripId; CreateDate and CreateUser are set only on insert.
		   /// </summary>
		   public async Task<view_HRBusinessTripType> CreateOrUpdateMasterOnly(int BusinessTripId, HRBusinessTripTypeLogicInputDto input)
		{
			 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			
            try
			{
				dc.Open();
				var currentTime = dc.CurrentTime();
				bool insert = false;
				// The lookup uses the parameter, while the stored key comes from
				// input.BusinessTripId. An id that misses inserts a row under the input's id.
				var item = dc.HRbusinesstriptype.GetObject(this.ConnectionData.Schema, BusinessTripId);
				if (item == null)
				{
					insert = true;
					item = new HRBusinessTripType();
					item.CreateDate = currentTime;
					item.CreateUser = input.CreateUser;
				}
					// These fields are set on both paths, so an update can also change the key.
					item.BusinessTripId = input.BusinessTripId;
					item.BusineesTypeName = input.BusineesTypeName;
					item.FK_Department = input.FK_Department;
					item.BusinessTripFee = input.BusinessTripFee;
					item.FK_BusinesTripMaster = input.FK_BusinesTripMaster;
					item.ModifyUser = input.ModifyUser;
					// ModifyDate is refreshed on both insert and update, unlike CreateDate.
					item.ModifyDate = currentTime;
				if (insert)
				{
					dc.HRbusinesstriptype.InsertOnSubmit(ConnectionData.Schema, item);
				}
				else
				{
					dc.HRbusinesstriptype.Update(ConnectionData.Schema, item);
				}
				// Read before SubmitChanges, so the result may not show this change and is null
				// for an insert.
				var returnItem = dc.VIewhrbusinesstriptype.GetObject(this.ConnectionData.Schema, 
						   " WHERE BusinessTripId=@BusinessTripId ", 
						       "@BusinessTripId", item.BusinessTripId);
				// The view row is looked up by item.BusinessTripId, which is the input's key
				// rather than the parameter, and SubmitChanges runs only after that read.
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
		 /// Department choices for FK_Department, unfiltered.
		 /// </summary>
		 public async Task<List<HRDepartment>> GetMasterFK_DepartmentList()
		 {
				var ls = new List<HRDepartment>();
				 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
				try
				{
					dc.Open();
					// Reads the department table in full, with no Inactive filter and no order.
					ls = dc.HRdepartment.GetListObject(this.ConnectionData.Schema);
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
		 /// Category choices for FK_BusinesTripMaster, read from the table, so retired categories
		 /// are included.
		 /// </summary>
		 public async Task<List<HRBusinessTripMasterType>> GetMasterFK_BusinesTripMasterList()
		 {
				var ls = new List<HRBusinessTripMasterType>();
				 IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
				try
				{
					dc.Open();
					ls = dc.HRbusinesstripmastertype.GetListObject(this.ConnectionData.Schema);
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
