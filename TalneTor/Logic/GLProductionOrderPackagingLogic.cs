/*
 * Reads and writes packaging records: queries go to the view_GLProductionOrderPackaging view and
 * writes go to the GLProductionOrderPackaging table, each through a dcDataContextM. Every method
 * opens its own data context and closes it in a finally block, so no connection is shared between
 * calls. Keyword searches build SQL WHERE text from fragments that end in '&' or '|' markers,
 * which are trimmed or turned into AND/OR. Paging turns a page number into a skip offset. Delete
 * only sets the Inactive flag and leaves the row in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Enum;
using Syncfusion.Drawing;
using Syncfusion.XlsIO;
using ElleDor.Models;
using Newtonsoft.Json.Linq;



namespace TalneTor.Logic
{
	/// <summary>
	/// ConnectionData, from the base class, supplies both the connection string and the schema name
	/// passed to every query.
	/// </summary>
	public class GLProductionOrderPackagingLogic: BaseLogic
	{
		

		public GLProductionOrderPackagingLogic(BaseLogicConnectionData data): base(data){
		}

		/// <summary>
		/// Returns every row of the view, with no filter and no ordering, so inactive rows are
		/// included.
		/// </summary>
		public async Task<List<view_GLProductionOrderPackaging>> GetList (){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try{
					dc.Open ();
					return dc.VIewglproductionorderpackaging.GetListObject(ConnectionData.Schema);
				}catch (Exception ex){
					throw ex;
				}finally{
					dc.Close ();
				}
			}
		}

		public async Task<List<view_GLProductionOrderPackaging>> GetList(string keyword){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					// Each fragment ends with '&' (AND) or '|' (OR). A keyword of "box" gives
					// "WHERE Inactive=0 & PackagingName like @keyword |". The trailing '|' is
					// trimmed, which leaves a trailing space, so TrimEnd('&') has nothing to
					// remove. The '&' then becomes AND. With no keyword, the text is "WHERE
					// Inactive=0 &", and TrimEnd('&') removes the marker.
					string whcSearch = " WHERE Inactive=0 &";
					if (!string.IsNullOrEmpty(keyword))
					{
						whcSearch += " PackagingName like @keyword | ";
					}
					whcSearch = whcSearch.Trim();
					whcSearch = whcSearch.TrimEnd('|');
					whcSearch = whcSearch.Replace("|", "OR");
					whcSearch = whcSearch.TrimEnd('&');
					whcSearch = whcSearch.Replace("&", "AND");
					whcSearch = whcSearch + " ORDER BY PackagingId asc";
					// The @keyword parameter is always passed. With a null or empty keyword its
					// value is "%%", and the clause does not refer to it.
					return dc.VIewglproductionorderpackaging.GetListObject(ConnectionData.Schema, whcSearch, new object[] { "@keyword", "%" + keyword + "%" });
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

		public async Task<List<view_GLProductionOrderPackaging>> GetPage(string keyword ,int? page){
			try
			{
				// Page size is fixed at 10. Page 1 skips 0 rows and page 3 skips 20. A page of 0
				// or less is clamped to 0, and a null page also skips 0.
				int eachPage = 10;
				int? Skip = 0;
				if (page != null)
				{
					Skip = (page.Value - 1) * eachPage;
					Skip = Skip < 0 ? 0 : Skip;
				}
				return await this.GetPage(keyword, eachPage, Skip.Value);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public async Task<List<view_GLProductionOrderPackaging>> GetPage(string keyword ,int Take, int Skip){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					// This clause has no Inactive condition, so results include inactive rows.
					// With no keyword the clause is only the ORDER BY.
					string whcSearch = string.Empty;
					if (!string.IsNullOrEmpty(keyword))
					{
						whcSearch += " WHERE PackagingName like @keyword | ";
					}
					whcSearch = whcSearch.Trim();
					whcSearch = whcSearch.TrimEnd('|');
					whcSearch = whcSearch.Replace("|", "OR");
					whcSearch = whcSearch + " ORDER BY PackagingId asc";
					// "*" selects all columns. Take and Skip are passed straight through as the
					// limit and the offset.
					return dc.VIewglproductionorderpackaging.GetListObjectLimit(ConnectionData.Schema, "*", whcSearch, Take, Skip, new object[] { "@keyword", "%" + keyword + "%" });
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

		public async Task<Tuple<List<view_GLProductionOrderPackaging>,int>> GetTuplePage(string keyword , int Take, int Skip){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();

					// The total is found by loading every matching row and counting it. No
					// Inactive filter or ordering is applied, the same as in GetPage.
					List<view_GLProductionOrderPackaging> items = string.IsNullOrEmpty(keyword)
						? dc.VIewglproductionorderpackaging.GetListObject(ConnectionData.Schema)
						: dc.VIewglproductionorderpackaging.GetListObject(ConnectionData.Schema, " WHERE PackagingName like @keyword ", new object[] { "@keyword", "%" + keyword + "%" });
					// Item1 is the requested page, fetched by GetPage through its own separate
					// context. Item2 is the total number of matches.
					return new Tuple<List<view_GLProductionOrderPackaging>, int>( await  this.GetPage(keyword, Take, Skip),items.Count); ;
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

		public async Task<List<view_GLProductionOrderPackaging>> GetSameList(int PackagingId){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try{
					dc.Open ();
					int GetSameListCOunt = 10;
					// Returns at most 10 rows whose PackagingId differs from the given one,
					// starting at offset 0 and with no ORDER BY.
					return dc.VIewglproductionorderpackaging.GetListObjectLimit (ConnectionData.Schema, "*", " WHERE PackagingId<>@PackagingId  ", GetSameListCOunt, 0, new object[]{ "@PackagingId",PackagingId
} ) ;
				}catch (Exception ex){
					throw ex;
				}finally{
					dc.Close ();
				}
			}
		}

		public async Task<view_GLProductionOrderPackaging> GetDetails(int PackagingId){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try{
					dc.Open ();
					// Returns the single view row matching the id through GetObject.
					return dc.VIewglproductionorderpackaging.GetObject(ConnectionData.Schema, " WHERE PackagingId=@PackagingId "
					,new object[]{"@PackagingId",PackagingId});
				}catch (Exception ex){
					throw ex;
				}finally{
					dc.Close ();
				}
			}
		}

		public async Task<GLProductionOrderPackaging> Create(GLProductionOrderPackagingLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					// The timestamp comes from the data context's CurrentTime rather than the
					// local clock.
					DateTime CurrentTime = dc.CurrentTime();
					GLProductionOrderPackaging saveGLProductionOrderPackaging = new GLProductionOrderPackaging();
					// The id is copied from the input, not generated here.
					saveGLProductionOrderPackaging.PackagingId = input.PackagingId;
					saveGLProductionOrderPackaging.PackagingName = input.PackagingName;
					saveGLProductionOrderPackaging.PackagingNameEN = input.PackagingNameEN;
					// New records start active. Delete later sets this flag to true.
					saveGLProductionOrderPackaging.Inactive = false;
					saveGLProductionOrderPackaging.CreateUser = input.CreateUser;
					saveGLProductionOrderPackaging.CreateDate = CurrentTime;
					dc.GLproductionorderpackaging.InsertOnSubmit(ConnectionData.Schema, saveGLProductionOrderPackaging);
					dc.SubmitChanges();
					return saveGLProductionOrderPackaging;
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

		public async Task<bool> Update(int PackagingId, GLProductionOrderPackagingLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					var currentTime = dc.CurrentTime ();
					// Looks up the record by its key. If none is found, nothing is written and the
					// method returns false.
					GLProductionOrderPackaging updateGLProductionOrderPackaging = dc.GLproductionorderpackaging.GetObject(ConnectionData.Schema, PackagingId);
					if (updateGLProductionOrderPackaging != null)
					{
						// Only the id and both names are copied. Inactive, CreateUser and
						// CreateDate keep their stored values.
						updateGLProductionOrderPackaging.PackagingId = input.PackagingId;
						updateGLProductionOrderPackaging.PackagingName = input.PackagingName;
						updateGLProductionOrderPackaging.PackagingNameEN = input.PackagingNameEN;
						dc.GLproductionorderpackaging.Update(ConnectionData.Schema, updateGLProductionOrderPackaging);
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
		}

		public async Task<bool> Delete(int PackagingId){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try{
					dc.Open();

					// The row is never removed. Setting Inactive hides it from GetList(keyword),
					// which filters on Inactive=0. Returns false when the id is not found.
					GLProductionOrderPackaging ChangeInactiveGLProductionOrderPackaging = dc.GLproductionorderpackaging.GetObject(ConnectionData.Schema, PackagingId);
					if (ChangeInactiveGLProductionOrderPackaging != null)
					{ 
						ChangeInactiveGLProductionOrderPackaging.Inactive = true;
						dc.GLproductionorderpackaging.Update(ConnectionData.Schema, ChangeInactiveGLProductionOrderPackaging);
						dc.SubmitChanges();
						return true;
					}
					return false;
				}catch (Exception ex){
					throw ex;
				}finally{
					dc.Close ();
				}
			}
		}

		public async Task<view_GLProductionOrderPackaging> CreateOrUpdateMasterOnly(int PackagingId, GLProductionOrderPackagingLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					DateTime CurrentTime = dc.CurrentTime();
					bool isNew = false;
					// When the lookup finds nothing, a new entity is made and stamped with the
					// create time and user. Otherwise the existing row is updated.
					GLProductionOrderPackaging orGLProductionOrderPackaging = dc.GLproductionorderpackaging.GetObject(ConnectionData.Schema, PackagingId);
					if (orGLProductionOrderPackaging == null)
					{
						isNew = true;
						orGLProductionOrderPackaging = new GLProductionOrderPackaging();
						orGLProductionOrderPackaging.CreateDate = CurrentTime;
						orGLProductionOrderPackaging.CreateUser = input.CreateUser;
					}
					// Only PackagingId and PackagingName are assigned on this path.
					orGLProductionOrderPackaging.PackagingId = input.PackagingId;
					orGLProductionOrderPackaging.PackagingName = input.PackagingName;
					if (isNew)
					{
						dc.GLproductionorderpackaging.InsertOnSubmit(ConnectionData.Schema, orGLProductionOrderPackaging);
					}
					else
					{
						dc.GLproductionorderpackaging.Update(ConnectionData.Schema, orGLProductionOrderPackaging);
					}
					// The returned object is the view row looked up by the entity's PackagingId
					// through the same context, not the table entity itself.
					view_GLProductionOrderPackaging rt = dc.VIewglproductionorderpackaging.GetObject(ConnectionData.Schema, " WHERE PackagingId=@PackagingId ", new object[] { "@PackagingId", orGLProductionOrderPackaging.PackagingId });
					dc.SubmitChanges();
					return rt;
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
}
