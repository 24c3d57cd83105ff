/*
 * Reads and writes company master records through a data context built from
 * ConnectionData.ConnectionString, and every query and write is scoped by ConnectionData.Schema.
 * Each method that touches data opens its own context inside try, rethrows any error and closes
 * the context in finally, so no connection is shared between calls. Reads go through the view
 * accessor VIewcrcompanymaster. Writes go through the CRcompanymaster table accessor and persist
 * only when SubmitChanges runs. The paging overloads funnel into GetPage(keyword, Take, Skip), and
 * GetTuplePage pairs that page with the row count from GetList(keyword).
 */
#pragma warning disable 0661
#pragma warning disable 0659
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;

using ElleDor.Models;



namespace TalneTor.Logic
{
	using System.Linq;

	public class CRCompanyMasterLogic : BaseLogic
	{
		public CRCompanyMasterLogic(BaseLogicConnectionData data) : base(data)
		{

		}



		/// <summary>
		/// Returns every row of the company view in the configured schema, with no filter or
		/// ordering added here.
		/// </summary>
		public async Task<List<view_CRCompanyMaster>> GetList()
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				return dc.VIewcrcompanymaster.GetListObject(ConnectionData.Schema);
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

		public async Task<List<view_CRCompanyMaster>> GetList(string keyword)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				// "WHERE 1 = 1" keeps the clause valid whether or not the keyword filter is
				// appended as an AND term.
				string condition = "WHERE 1 = 1";
				List<object> parameters = new List<object>();


				// The keyword is bound as a parameter rather than spliced into the SQL; parameters
				// holds a name followed by its value, so keyword "abc" gives ["@keyword", "%abc%"]
				// for a contains-match, and the trailing " | " is a separator that the steps below
				// strip.
				if (!string.IsNullOrEmpty(keyword)) { condition += " AND CompanyName like @keyword | "; parameters.Add("@keyword"); parameters.Add("%" + keyword + "%"); }


				// Trace for "abc": after Trim the text ends in "|", TrimEnd removes it, leaving
				// "WHERE 1 = 1 AND CompanyName like @keyword " with no '|' or '&' left to replace;
				// with no keyword the text stays "WHERE 1 = 1", and ORDER BY is appended in both
				// cases.
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");

				condition = condition.TrimEnd('&');
				condition = condition.Replace("&", "AND");
				condition += " ORDER BY CompanyName asc";
				return dc.VIewcrcompanymaster.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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

		public async Task<List<view_CRCompanyMaster>> GetPage(string keyword, int? page)
		{
			try
			{
				// Page size is fixed at 10 and page is 1-based, so page 3 gives skip (3-1)*10 =
				// 20, while page 0, any negative page or a null page gives skip 0.
				int take = 10;
				int skip = 0;

				if (page.HasValue)
				{
					skip = ((page.Value - 1) * take);
					skip = skip < 0 ? 0 : skip;
				}
				return await GetPage(keyword, take, skip);
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		public async Task<List<view_CRCompanyMaster>> GetPage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				// Starts empty, so without a keyword the condition is only " ORDER BY CompanyName
				// asc" and all rows are paged.
				string condition = string.Empty;
				List<object> parameters = new List<object>();

				if (!string.IsNullOrEmpty(keyword)) { condition += " WHERE CompanyName like @keyword | "; parameters.Add("@keyword"); parameters.Add("%" + keyword + "%"); }


				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition += " ORDER BY CompanyName asc";
				// "*" selects every view column; Take and Skip are passed through unchanged, so
				// their range is up to the caller.
				return dc.VIewcrcompanymaster.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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

		public async Task<Tuple<List<view_CRCompanyMaster>, int>> GetTuplePage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				// The count comes from the keyword-filtered list, so it is the total of the
				// companies matching the keyword.
				List<view_CRCompanyMaster> list = await GetList(keyword);
				// GetList and GetPage each open and close their own contexts, so the total and the
				// page come from two separate queries, and the total is counted from the whole
				// filtered list held in memory.
				List<view_CRCompanyMaster> data = await GetPage(keyword, Take, Skip);

				return new Tuple<List<view_CRCompanyMaster>, int>(data, list.Count);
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

		public async Task<List<view_CRCompanyMaster>> GetSameList(Guid CompanyMasterId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				int take = 10;

				// Returns up to 10 companies other than the given one; no ORDER BY is passed, so
				// which rows come back is left to the database.
				return dc.VIewcrcompanymaster.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE CompanyMasterId<>@CompanyMasterId  ", take, 0, "@CompanyMasterId", CompanyMasterId);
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

		public async Task<view_CRCompanyMaster> GetDetails(Guid CompanyMasterId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				// Looks up the single view row whose id matches; what comes back when none matches
				// is decided by GetObject.
				return dc.VIewcrcompanymaster.GetObject(ConnectionData.Schema, " WHERE CompanyMasterId=@CompanyMasterId ", "@CompanyMasterId", CompanyMasterId);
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

		public async Task<CRCompanyMaster> Create(CRCompanyMasterLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();

				var item = new CRCompanyMaster();

				// Both the key and FK_CustomerDataId get fresh Guids here, so the input supplies
				// no ids and each call produces a new FK_CustomerDataId value.
				item.CompanyMasterId = Guid.NewGuid();
				item.FK_CustomerDataId = Guid.NewGuid();

				item.CompanyName = input.CompanyName;
				item.CompanyEmail = input.CompanyEmail;
				item.CompanyAddress1 = input.CompanyAddress1;
				item.CompanyAddress2 = input.CompanyAddress2;
				item.City = input.City;
				item.ZipCode = input.ZipCode;
				item.FK_CountryId = input.FK_CountryId;
				item.Score = input.Score;
				item.CompanyOwner = input.CompanyOwner;
				item.Phone = input.Phone;
				item.Website = input.Website;

				dc.CRcompanymaster.InsertOnSubmit(ConnectionData.Schema, item);

				// Nothing is written until SubmitChanges; the returned item is the in-memory
				// entity carrying its generated ids.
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

		public async Task<bool> Update(Guid CompanyMasterId, CRCompanyMasterLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();

				var item = dc.CRcompanymaster.GetObject(ConnectionData.Schema, CompanyMasterId);
				// An unknown id returns false without writing; on a hit the key and
				// FK_CustomerDataId keep their stored values.
				if (item != null)
				{
					item.CompanyName = input.CompanyName;
					item.CompanyEmail = input.CompanyEmail;
					item.CompanyAddress1 = input.CompanyAddress1;
					item.CompanyAddress2 = input.CompanyAddress2;
					item.City = input.City;
					item.ZipCode = input.ZipCode;
					item.FK_CountryId = input.FK_CountryId;
					item.Score = input.Score;
					item.CompanyOwner = input.CompanyOwner;
					item.Phone = input.Phone;
					item.Website = input.Website;


					dc.CRcompanymaster.Update(ConnectionData.Schema, item);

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

		public async Task<bool> Delete(Guid CompanyMasterId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				var item = dc.CRcompanymaster.GetObject(ConnectionData.Schema, CompanyMasterId);
				// Existence is checked first so a missing id yields false instead of a delete
				// call; the delete itself is issued by id.
				if (item != null)
				{
					dc.CRcompanymaster.DeleteOnSubmit(ConnectionData.Schema, CompanyMasterId);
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





		public async Task<view_CRCompanyMaster> CreateOrUpdateMasterOnly(Guid CompanyMasterId, CRCompanyMasterLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();

				bool insert = false;
				var item = dc.CRcompanymaster.GetObject(ConnectionData.Schema, CompanyMasterId);
				// When no row has this id, a new Guid is generated instead of the passed id, so
				// callers must read the id from the returned view row.
				if (item == null)
				{
					insert = true;
					item = new CRCompanyMaster();
					item.CompanyMasterId = Guid.NewGuid();
					item.FK_CustomerDataId = Guid.NewGuid();
				}
				item.CompanyName = input.CompanyName;
				item.CompanyEmail = input.CompanyEmail;
				item.CompanyAddress1 = input.CompanyAddress1;
				item.CompanyAddress2 = input.CompanyAddress2;
				item.City = input.City;
				item.ZipCode = input.ZipCode;
				item.FK_CountryId = input.FK_CountryId;
				item.Score = input.Score;
				item.CompanyOwner = input.CompanyOwner;
				item.Phone = input.Phone;
				item.Website = input.Website;
				if (insert)
				{
					dc.CRcompanymaster.InsertOnSubmit(ConnectionData.Schema, item);
				}
				else
				{

					dc.CRcompanymaster.Update(ConnectionData.Schema, item);
				}

				// Looked up by item.CompanyMasterId, which on the insert path is the newly
				// generated id.
				var returnItem = dc.VIewcrcompanymaster.GetObject(ConnectionData.Schema, " WHERE CompanyMasterId=@CompanyMasterId ", "@CompanyMasterId", item.CompanyMasterId);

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
	}
}
