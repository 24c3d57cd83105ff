/*
 * Reads and maintains server type records for a given schema, keyed by Guid. Reads use
 * view_SysServerType and writes the SysServerType table through a dcDataContextM built from the
 * inherited ConnectionData. Each method that queries or writes opens its own data context and
 * closes it in finally, sharing only ConnectionData.ConnectionString and Schema across calls. New
 * rows always get their key from Guid.NewGuid rather than from the caller, and Delete only sets
 * Inactive. Both GetList overloads filter on Inactive = 0, while the paging, detail and
 * similar-row reads do not.
 */
using ElleDor;
using ElleDor.Models;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class SysServerTypeLogic : BaseLogic
    {
        public SysServerTypeLogic(BaseLogicConnectionData data):base(data)
        {
        }

        public async Task<List<view_SysServerType>> GetList()
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
				// This list excludes soft-deleted types, which GetPage, GetDetails and GetSameList
				// still return.
				return dc.VIewsysservertype.GetListObject(ConnectionData.Schema," where Inactive = 0 ");
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }

        public async Task<List<view_SysServerType>> GetList(string keyword)
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
				// The condition is built with '&' and '|' placeholders, trimmed off the end and
				// then replaced with AND and OR. With keyword "ab" it becomes WHERE Inactive=0 AND
				// ServerTypeName like ... ORDER BY ServerTypeName asc. With a null or empty
				// keyword the trailing '&' is trimmed, leaving WHERE Inactive=0 ORDER BY
				// ServerTypeName asc.
				string condition="WHERE Inactive=0 &";
				if(!string.IsNullOrEmpty(keyword))
				{
					condition+=" ServerTypeName like N'%' + @keyword + '%' | ";
				}
				// Trim has to come first. The keyword clause ends in "| ", and until that space is
				// removed TrimEnd('|') cannot reach the '|', which would then become a dangling
				// OR.
				condition=condition.Trim();
				condition=condition.TrimEnd('|');
				condition= condition.Replace("|","OR");
				condition= condition.TrimEnd('&');
				condition= condition.Replace("&","AND");
				condition+=" ORDER BY ServerTypeName asc";
	            // The @keyword parameter is passed even when unused, as an empty string when
	            // keyword is null.
	            return dc.VIewsysservertype.GetListObject(ConnectionData.Schema, condition, "@keyword", keyword ?? string.Empty);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }

        public async Task<List<view_SysServerType>> GetPage(string keyword, int? page)
        {
            try
            {
				// Pages are one-based with 10 rows each. Page 3 gives Skip 20, page 0 computes -10
				// and is clamped to 0, and a null page leaves Skip at 0.
				int take=10;
				int skip=0;
				if(page.HasValue)
				{
					skip=(page.Value - 1) * take;
					skip=skip<0?0:skip;
				}
				return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<view_SysServerType>> GetPage(string keyword, int Take, int Skip )
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
				// There is no Inactive filter here, so a page can contain types that GetList
				// leaves out. An empty keyword sends only ORDER BY ServerTypeName asc.
				string condition=string.Empty;
				if(!string.IsNullOrEmpty(keyword))
				{
					condition+=" WHERE ServerTypeName like N'%' + @keyword + '%' | ";
				}
				condition=condition.Trim();
				condition=condition.TrimEnd('|');
				condition= condition.Replace("|","OR");
				condition+=" ORDER BY ServerTypeName asc";
	            // Take and Skip are forwarded unchanged, with "*" selecting all view columns.
	            return dc.VIewsysservertype.GetListObjectLimit(ConnectionData.Schema,"*",condition, Take, Skip, "@keyword", keyword ?? string.Empty);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }

        /// <summary>
        /// The total is the count of the rows matching the keyword, active and inactive.
        /// </summary>
        public async Task<Tuple<List<view_SysServerType>, int>> GetTuplePage(string keyword, int Take, int Skip )
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            // The total comes from loading every matching row and taking Count; with no
	            // keyword, no condition is sent. The page then comes from GetPage(keyword, Take,
	            // Skip), which opens and closes its own context.
	            List<view_SysServerType> list= string.IsNullOrEmpty(keyword)
	                ? dc.VIewsysservertype.GetListObject(ConnectionData.Schema)
	                : dc.VIewsysservertype.GetListObject(ConnectionData.Schema, "WHERE ServerTypeName like N'%' + @keyword + '%'", "@keyword", keyword);
	            List<view_SysServerType> data= await GetPage(keyword, Take, Skip);
	            return new Tuple<List<view_SysServerType>, int>(data, list.Count);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }


        public async Task<List<view_SysServerType>> GetSameList(Guid ServerTypeId)
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            int take=10;
	            // Returns up to 10 rows whose ServerTypeId differs from the given Guid, from
	            // offset 0. No ORDER BY is sent, so which rows come back is up to the data source.
	            return dc.VIewsysservertype.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE ServerTypeId<>@ServerTypeId  ", take, 0, "@ServerTypeId", ServerTypeId);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }

        public async Task<view_SysServerType> GetDetails(Guid ServerTypeId)
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            // Looks up one view row by Guid, whether or not it is Inactive.
	            return dc.VIewsysservertype.GetObject(ConnectionData.Schema," WHERE ServerTypeId=@ServerTypeId ", "@ServerTypeId", ServerTypeId);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }

		public async Task<SysServerType> Create(SysServerTypeLogicInputDto input)
		{
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            DateTime currentTime= dc.CurrentTime();
	            SysServerType item=new SysServerType();
		        // The key is generated here, and the returned entity carries the new ServerTypeId.
		        // Inactive starts false, so the row appears in both GetList overloads.
		        item.ServerTypeId=Guid.NewGuid();
		        item.ServerTypeName=input.ServerTypeName;
		        item.Inactive=false;
	            dc.SYsservertype.InsertOnSubmit(ConnectionData.Schema,item);
	            dc.SubmitChanges();
	            return item;
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
		}
		public async Task<bool> Update(Guid ServerTypeId,SysServerTypeLogicInputDto input)
		{
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            DateTime currentTime= dc.CurrentTime();
	            // Only ServerTypeName changes; the key and Inactive are left as loaded, so
	            // updating a soft-deleted type leaves it inactive.
	            SysServerType item= dc.SYsservertype.GetObject(ConnectionData.Schema,ServerTypeId);
		        if(item!=null)
		        {
		            item.ServerTypeName=input.ServerTypeName;
			        dc.SYsservertype.Update(ConnectionData.Schema,item);
		            dc.SubmitChanges();
		            return true;
		        }
	           // False means no row had this Guid and nothing was written.
	           return false;
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
		}

		public async Task<bool> Delete(Guid ServerTypeId)
		{
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            SysServerType item = dc.SYsservertype.GetObject(ConnectionData.Schema,ServerTypeId);
	            if(item!=null)
	            {
	                // The row is kept and marked Inactive. Both GetList overloads then leave it
	                // out, but GetPage, GetDetails and GetSameList still return it.
	                item.Inactive=true;
	                dc.SYsservertype.Update(ConnectionData.Schema,item);
	                dc.SubmitChanges();
	                return true;
	            }
	            return false;
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
		}

        public async Task<view_SysServerType> CreateOrUpdateMasterOnly(Guid ServerTypeId, SysServerTypeLogicInputDto input)
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            DateTime currentTime= dc.CurrentTime();
				bool insert=false;
				// When no row has ServerTypeId, the new row gets a fresh Guid instead of the
				// argument. So two calls with the same unknown id insert two rows with different
				// keys.
				SysServerType item= dc.SYsservertype.GetObject(ConnectionData.Schema,ServerTypeId);
				if(item==null)
				{
					insert=true;
					item=new SysServerType();
		        	item.ServerTypeId=Guid.NewGuid();
				}
		        item.ServerTypeName=input.ServerTypeName;
				if(insert)
				{
					dc.SYsservertype.InsertOnSubmit(ConnectionData.Schema,item);
				}
				else
				{
					dc.SYsservertype.Update(ConnectionData.Schema,item);
				}
				// The returned view row is fetched by item.ServerTypeId, which is the generated
				// Guid on insert. This lookup runs before SubmitChanges.
				view_SysServerType returnItem= dc.VIewsysservertype.GetObject(ConnectionData.Schema,@" WHERE ServerTypeId=@ServerTypeId ", "@ServerTypeId", item.ServerTypeId);
	            dc.SubmitChanges();
	            return returnItem;
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }

    }
}
