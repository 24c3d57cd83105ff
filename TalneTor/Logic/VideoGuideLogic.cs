/*
 * Manages video guide records, whose keys are GUID strings, using the same per-call pattern of
 * opening a data context, running one operation and closing it in finally. Reads go through the
 * VIewvideoguide view, writes through the VIdeoguide table accessor, and the group list through
 * VIdeoguidegroup. Keyword searches match VideoFile, TitleVideo, FormName and GroupName, and
 * results are ordered by SortIndex, then FormName. Create derives the stored file name from a
 * newly generated Id. Update changes only the title, form name and group.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
	public class VideoGuideLogic : BaseLogic
	{
		public VideoGuideLogic(BaseLogicConnectionData data)
			: base(data)
		{
		}

		public async Task<List<view_VideoGuide>> GetList()
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				return dc.VIewvideoguide.GetListObject(base.ConnectionData.Schema);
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

		public async Task<List<view_VideoGuide>> GetList(string keyword)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// There is no trailing space after '&', so Trim leaves the text unchanged and
				// TrimEnd('&') removes the '&' directly when no keyword is given. The result is
				// "WHERE 1=1 ORDER BY SortIndex asc, FormName asc".
				string whereKeyword = "WHERE 1=1 &";
				object[] args = new object[0];
				if (!string.IsNullOrEmpty(keyword))
				{
					whereKeyword = whereKeyword + " VideoFile like @keyword | TitleVideo like @keyword | FormName like @keyword | GroupName like @keyword | ";
					args = new object[] { "@keyword", "%" + keyword + "%" };
				}
				whereKeyword = whereKeyword.Trim();
				whereKeyword = whereKeyword.TrimEnd('|');
				whereKeyword = whereKeyword.Replace("|", "OR");
				whereKeyword = whereKeyword.TrimEnd('&');
				whereKeyword = whereKeyword.Replace("&", "AND");
				whereKeyword = whereKeyword + " ORDER BY SortIndex asc, FormName asc";
				return dc.VIewvideoguide.GetListObject(base.ConnectionData.Schema, whereKeyword, args);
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
		/// Uses the same one-based page mapping of 10 rows per page. For example, page 2 gives skip
		/// 10, and null or any page below 1 gives skip 0.
		/// </summary>
		public async Task<List<view_VideoGuide>> GetPage(string keyword, int? page)
		{
			try
			{
				int take = 10;
				int skip = 0;
				if (page.HasValue)
				{
					skip = (page.Value - 1) * take;
					skip = skip < 0 ? 0 : skip;
				}
				return await GetPage(keyword, take, skip);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public async Task<List<view_VideoGuide>> GetPage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				string whereKeyword = string.Empty;
				object[] args = new object[0];
				if (!string.IsNullOrEmpty(keyword))
				{
					// With an empty keyword, whereKeyword stays empty, so the query has no WHERE
					// and only the ORDER BY.
					whereKeyword = whereKeyword + " WHERE VideoFile like @keyword | TitleVideo like @keyword | FormName like @keyword | GroupName like @keyword | ";
					args = new object[] { "@keyword", "%" + keyword + "%" };
				}
				whereKeyword = whereKeyword.Trim();
				whereKeyword = whereKeyword.TrimEnd('|');
				whereKeyword = whereKeyword.Replace("|", "OR");
				whereKeyword = whereKeyword + " ORDER BY SortIndex asc, FormName asc";
				return dc.VIewvideoguide.GetListObjectLimit(base.ConnectionData.Schema,"*",whereKeyword, Take, Skip, args);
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
		/// The count covers the rows matching the keyword. The page itself is read through a
		/// second connection opened by GetPage.
		/// </summary>
		public async Task<Tuple<List<view_VideoGuide>, int>> GetTuplePage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				var list = await GetList(keyword);
				var items = await GetPage(keyword, Take, Skip);
				return new Tuple<List<view_VideoGuide>, int>(items, list.Count);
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
		/// Returns at most 10 guides other than the given Id, with no ORDER BY in the filter.
		/// </summary>
		public async Task<List<view_VideoGuide>> GetSameList(string Id)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				int Take = 10;
				return dc.VIewvideoguide.GetListObjectLimit(base.ConnectionData.Schema,"*","WHERE Id<>@Id  ",Take,0, "@Id", Id);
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
		public async Task<view_VideoGuide> GetDetails(string Id)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				return dc.VIewvideoguide.GetObject(base.ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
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

		public async Task<VideoGuide> Create(VideoGuideLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				var now = dc.CurrentTime();

				VideoGuide item = new VideoGuide();
				// The key is a new GUID in string form, so any Id in input is ignored.
				item.Id = Guid.NewGuid().ToString();
				// The stored file name is the new Id plus the extension of the name supplied. For
				// example, "intro.mp4" becomes the GUID followed by ".mp4". A name without an
				// extension leaves just the GUID.
				item.VideoFile = item.Id.ToString() + Path.GetExtension(input.VideoFile);
                item.TitleVideo = input.TitleVideo;
                item.FormName = input.FormName;
                item.FK_Group = input.FK_Group;

                dc.VIdeoguide.InsertOnSubmit(base.ConnectionData.Schema, item);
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

		public async Task<bool> Update(string Id, VideoGuideLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				var now = dc.CurrentTime();
				// Id, VideoFile and SortIndex are not assigned here, so an update keeps the stored
				// file name and key.
				var item = dc.VIdeoguide.GetObject(base.ConnectionData.Schema, Id);
				if (item != null)
				{
                    item.TitleVideo = input.TitleVideo;
                    item.FormName = input.FormName;
                    item.FK_Group = input.FK_Group;

                    dc.VIdeoguide.Update(base.ConnectionData.Schema, item);
					dc.SubmitChanges();
					return true;
				}
				// Returns false when no guide has the given Id.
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
		public async Task<bool> Delete(string Id)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				var item = dc.VIdeoguide.GetObject(base.ConnectionData.Schema, Id);
				if (item != null)
				{
					// The existence check before DeleteOnSubmit makes the method return false for
					// a missing Id instead of queuing a delete.
					dc.VIdeoguide.DeleteOnSubmit(base.ConnectionData.Schema, Id);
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

		public async Task<view_VideoGuide> CreateOrUpdateMasterOnly(string Id, VideoGuideLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				var now = dc.CurrentTime();

				bool NewRecord = false;
				// A new GUID is generated only when no row has the given Id, so an existing row
				// keeps its key.
				VideoGuide item = dc.VIdeoguide.GetObject(base.ConnectionData.Schema, Id);
				if (item == null)
				{
					NewRecord = true;
					item = new VideoGuide();
					item.Id = Guid.NewGuid().ToString();
				}
				// Unlike Create, the file name is copied from input as given, not rebuilt from the
				// Id.
				item.VideoFile = input.VideoFile;
                item.TitleVideo = input.TitleVideo;
                item.FormName = input.FormName;
                item.FK_Group = input.FK_Group;

                if (NewRecord)
				{
					dc.VIdeoguide.InsertOnSubmit(base.ConnectionData.Schema, item);
				}
				else
				{
					dc.VIdeoguide.Update(base.ConnectionData.Schema, item);
				}
				// The view is read by item.Id, which is the new GUID for an inserted row. This
				// happens before SubmitChanges.
				var ret = dc.VIewvideoguide.GetObject(base.ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
				dc.SubmitChanges();
				return ret;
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
		/// Loads every video guide group for the schema. The bare throw rethrows with the original
		/// stack trace, and the list is returned only after the context has been closed.
		/// </summary>
		public async Task<List<VideoGuideGroup>> GetMasterFK_GroupList()
		{
			List<VideoGuideGroup> items = new List<VideoGuideGroup>();
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				items = dc.VIdeoguidegroup.GetListObject(base.ConnectionData.Schema);
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				dc.Close();
			}

			return items;
		}
	}
}
