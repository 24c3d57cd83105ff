/*
 * Reads and maintains server operation records for a given schema. Reads use the
 * view_SysServerOperation view and writes the SysServerOperation table, each through a
 * dcDataContextM built from the inherited ConnectionData. Each method that queries or writes opens
 * its own data context and closes it in finally, so calls share only
 * ConnectionData.ConnectionString and Schema. There is no Inactive flag: Delete removes the row.
 * GetPage(keyword, page) turns a page number into Take and Skip for GetPage(keyword, Take, Skip),
 * and GetTuplePage pairs that page with a count taken from GetList(keyword).
 */
using ElleDor;
using ElleDor.Models;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class SysServerOperationLogic : BaseLogic
    {
        public SysServerOperationLogic(BaseLogicConnectionData data):base(data)
        {
        }

        public async Task<List<view_SysServerOperation>> GetList()
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            return dc.VIewsysserveroperation.GetListObject(ConnectionData.Schema);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }

        public async Task<List<view_SysServerOperation>> GetList(string keyword)
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
				// WHERE 1=1 gives the '&' placeholder something to join to, so the clause stays
				// valid with or without a keyword. With keyword "ab" it becomes WHERE 1=1 AND
				// OperationName like ... ORDER BY OperationId. With a null or empty keyword, Trim
				// removes the trailing space, TrimEnd('&') drops the '&', and WHERE 1=1 ORDER BY
				// OperationId remains.
				string condition="WHERE 1=1 & ";
				if(!string.IsNullOrEmpty(keyword))
				{
					condition+=" OperationName like N'%' + @keyword + '%' | ";
				}
				condition=condition.Trim();
				// The '|' must be trimmed off the end before the Replace; otherwise it would
				// survive as a trailing OR in front of ORDER BY.
				condition=condition.TrimEnd('|');
				condition= condition.Replace("|","OR");
				condition= condition.TrimEnd('&');
				condition= condition.Replace("&","AND");
				// This list sorts by OperationId, while GetPage sorts by OperationName, so the
				// same keyword yields rows in different orders.
				condition+=" ORDER BY OperationId";
	            // The @keyword parameter is always supplied, as an empty string when keyword is
	            // null.
	            return dc.VIewsysserveroperation.GetListObject(ConnectionData.Schema, condition, "@keyword", keyword ?? string.Empty);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }

        public async Task<List<view_SysServerOperation>> GetPage(string keyword, int? page)
        {
            try
            {
				// Pages are one-based with 10 rows each. Page 2 gives Skip 10, page 0 computes -10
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

        public async Task<List<view_SysServerOperation>> GetPage(string keyword, int Take, int Skip )
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
				// With no keyword the condition is empty and only ORDER BY OperationName asc is
				// sent. A keyword adds WHERE OperationName like ... as the sole filter.
				string condition=string.Empty;
				if(!string.IsNullOrEmpty(keyword))
				{
					condition+=" WHERE OperationName like N'%' + @keyword + '%' | ";
				}
				condition=condition.Trim();
				condition=condition.TrimEnd('|');
				condition= condition.Replace("|","OR");
				condition+=" ORDER BY OperationName asc";
	            // Take and Skip are forwarded as given, with "*" selecting every view column.
	            return dc.VIewsysserveroperation.GetListObjectLimit(ConnectionData.Schema,"*",condition, Take, Skip, "@keyword", keyword ?? string.Empty);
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
        /// The total counts the operations matching the keyword used for the page.
        /// </summary>
        public async Task<Tuple<List<view_SysServerOperation>, int>> GetTuplePage(string keyword, int Take, int Skip )
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            // The total comes from loading the whole list GetList(keyword) returns and taking
	            // its Count. GetList and GetPage each open and close their own context.
	            List<view_SysServerOperation> list= await GetList(keyword);
	            List<view_SysServerOperation> data= await GetPage(keyword, Take, Skip);
	            return new Tuple<List<view_SysServerOperation>, int>(data, list.Count);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }


        public async Task<List<view_SysServerOperation>> GetSameList(Int32 OperationId)
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            int take=10;
	            // Returns up to 10 rows whose OperationId differs from the given one, from offset
	            // 0. No ORDER BY is sent, so which rows come back is up to the data source.
	            return dc.VIewsysserveroperation.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE OperationId<>@OperationId  ", take, 0, "@OperationId", OperationId);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }

        public async Task<view_SysServerOperation> GetDetails(Int32 OperationId)
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            // Looks up the single view row whose OperationId equals the argument.
	            return dc.VIewsysserveroperation.GetObject(ConnectionData.Schema," WHERE OperationId=@OperationId ", "@OperationId", OperationId);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }

		public async Task<SysServerOperation> Create(SysServerOperationLogicInputDto input)
		{
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            DateTime currentTime= dc.CurrentTime();
	            SysServerOperation item=new SysServerOperation();
		        // Only OperationId and OperationName are set, and the key comes from the caller.
		        item.OperationId=input.OperationId;
		        item.OperationName=input.OperationName;
	            dc.SYsserveroperation.InsertOnSubmit(ConnectionData.Schema,item);
	            dc.SubmitChanges();
	            // The inserted table entity is returned, not a view row.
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
		public async Task<bool> Update(int OperationId,SysServerOperationLogicInputDto input)
		{
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            DateTime currentTime= dc.CurrentTime();
	            // The row is found by the OperationId argument, then its key is overwritten with
	            // input.OperationId along with OperationName, so an update can rekey the row.
	            SysServerOperation item= dc.SYsserveroperation.GetObject(ConnectionData.Schema,OperationId);
		        if(item!=null)
		        {
		            item.OperationId=input.OperationId;
		            item.OperationName=input.OperationName;
			        dc.SYsserveroperation.Update(ConnectionData.Schema,item);
		            dc.SubmitChanges();
		            return true;
		        }
	           // False means no row had the given key and nothing was written.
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

		public async Task<bool> Delete(int OperationId)
		{
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            // The row is fetched only to decide the return value. The delete itself is queued
	            // by key and written by SubmitChanges, after which every read here no longer finds
	            // the row.
	            SysServerOperation item = dc.SYsserveroperation.GetObject(ConnectionData.Schema,OperationId);
	            if(item!=null)
	            {
	                dc.SYsserveroperation.DeleteOnSubmit(ConnectionData.Schema, OperationId);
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

        public async Task<view_SysServerOperation> CreateOrUpdateMasterOnly(Int32 OperationId, SysServerOperationLogicInputDto input)
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            DateTime currentTime= dc.CurrentTime();
				bool insert=false;
				// The existing row is looked up by the argument key, but the key written comes
				// from input. An argument of 4 with input key 9 rekeys row 4 to 9 if it exists;
				// otherwise it inserts a row keyed 9.
				SysServerOperation item= dc.SYsserveroperation.GetObject(ConnectionData.Schema,OperationId);
				if(item==null)
				{
					insert=true;
					item=new SysServerOperation();
				}
		        item.OperationId=input.OperationId;
		        item.OperationName=input.OperationName;
				if(insert)
				{
					dc.SYsserveroperation.InsertOnSubmit(ConnectionData.Schema,item);
				}
				else
				{
					dc.SYsserveroperation.Update(ConnectionData.Schema,item);
				}
				// The returned view row is fetched by item.OperationId, which is the input's key.
				// This lookup runs before SubmitChanges.
				view_SysServerOperation returnItem= dc.VIewsysserveroperation.GetObject(ConnectionData.Schema,@" WHERE OperationId=@OperationId ", "@OperationId", item.OperationId);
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
