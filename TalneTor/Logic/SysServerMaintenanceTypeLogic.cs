/*
 * Reads and maintains server maintenance type records for a given schema. Reads go through the
 * view_SysServerMaintenanceType view and writes through the SysServerMaintenanceType table, both
 * reached from a dcDataContextM built from the inherited ConnectionData. Each method that queries
 * or writes opens its own data context and closes it in a finally block, so calls share only
 * ConnectionData.ConnectionString and ConnectionData.Schema. Delete only sets Inactive, so the row
 * stays visible to every read except GetList(keyword). GetPage(keyword, page) turns a page number
 * into Take and Skip for GetPage(keyword, Take, Skip), which GetTuplePage also calls for its page.
 */
using ElleDor;
using ElleDor.Models;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class SysServerMaintenanceTypeLogic : BaseLogic
    {
        public SysServerMaintenanceTypeLogic(BaseLogicConnectionData data):base(data)
        {
        }

        public async Task<List<view_SysServerMaintenanceType>> GetList()
        {
	        // The context is created for this call alone and closed in finally whether the query
	        // succeeds or throws. No condition is passed, so rows marked Inactive by Delete are
	        // included.
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            return dc.VIewsysservermaintenancetype.GetListObject(ConnectionData.Schema);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }

        public async Task<List<view_SysServerMaintenanceType>> GetList(string keyword)
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
				// The condition is built with '&' and '|' as placeholders, which are trimmed off
				// the end and then replaced with AND and OR. With keyword "ab" the result is WHERE
				// Inactive=0 AND TypeName like N'%' + @keyword + '%' ORDER BY TypeName asc. With a
				// null or empty keyword it reduces to WHERE Inactive=0 ORDER BY TypeName asc.
				string condition="WHERE Inactive=0 &";
				if(!string.IsNullOrEmpty(keyword))
				{
					condition+=" TypeName like N'%' + @keyword + '%' | ";
				}
				// Trim has to run before TrimEnd('|'). The appended clause ends in "| ", and while
				// that trailing space is there the '|' is not at the end, so it would survive and
				// become a dangling OR before ORDER BY.
				condition=condition.Trim();
				condition=condition.TrimEnd('|');
				condition= condition.Replace("|","OR");
				// This trim only takes effect when no keyword clause was added. Otherwise the
				// string ends in a space, and the '&' in the middle becomes AND on the next line.
				condition= condition.TrimEnd('&');
				condition= condition.Replace("&","AND");
				condition+=" ORDER BY TypeName asc";
	            // The @keyword parameter is always supplied, as an empty string when keyword is
	            // null, even when the condition does not reference it.
	            return dc.VIewsysservermaintenancetype.GetListObject(ConnectionData.Schema, condition, "@keyword", keyword ?? string.Empty);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }

        public async Task<List<view_SysServerMaintenanceType>> GetPage(string keyword, int? page)
        {
            try
            {
				// Pages are one-based and fixed at 10 rows. Page 1 gives Skip 0 and page 3 gives
				// Skip 20. Page 0 computes -10 and is clamped to 0, and a null page leaves Skip at
				// 0.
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

        public async Task<List<view_SysServerMaintenanceType>> GetPage(string keyword, int Take, int Skip )
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
				// An empty keyword leaves the condition empty, so only the ORDER BY clause is
				// sent. A keyword such as "ab" adds WHERE TypeName like ... as the only filter.
				string condition=string.Empty;
				if(!string.IsNullOrEmpty(keyword))
				{
					condition+=" WHERE TypeName like N'%' + @keyword + '%' | ";
				}
				condition=condition.Trim();
				condition=condition.TrimEnd('|');
				condition= condition.Replace("|","OR");
				condition+=" ORDER BY TypeName asc";
	            // Take and Skip pass through unchanged, with "*" as the column list. The ORDER BY
	            // on TypeName sets the order the rows are cut into pages from.
	            return dc.VIewsysservermaintenancetype.GetListObjectLimit(ConnectionData.Schema,"*",condition, Take, Skip, "@keyword", keyword ?? string.Empty);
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
        /// Returns the requested page together with a total. The total is the count of the rows
        /// matching the keyword, without the Inactive filter, as in the page.
        /// </summary>
        public async Task<Tuple<List<view_SysServerMaintenanceType>, int>> GetTuplePage(string keyword, int Take, int Skip )
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            // The total comes from loading every matching row and taking the list's Count. The
	            // page itself then comes from GetPage(keyword, Take, Skip), which opens and closes
	            // its own context.
	            List<view_SysServerMaintenanceType> list= string.IsNullOrEmpty(keyword)
	                ? dc.VIewsysservermaintenancetype.GetListObject(ConnectionData.Schema)
	                : dc.VIewsysservermaintenancetype.GetListObject(ConnectionData.Schema, "WHERE TypeName like N'%' + @keyword + '%'", "@keyword", keyword);
	            List<view_SysServerMaintenanceType> data= await GetPage(keyword, Take, Skip);
	            return new Tuple<List<view_SysServerMaintenanceType>, int>(data, list.Count);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }


        public async Task<List<view_SysServerMaintenanceType>> GetSameList(Int32 MaintenenanceType)
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            // Returns up to 10 rows whose key differs from the given one, starting at offset
	            // 0. No ORDER BY is sent, so which rows come back is left to the data source.
	            int take=10;
	            return dc.VIewsysservermaintenancetype.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE MaintenenanceType<>@MaintenenanceType  ", take, 0, "@MaintenenanceType", MaintenenanceType);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }

        public async Task<view_SysServerMaintenanceType> GetDetails(Int32 MaintenenanceType)
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            // Looks up a single view row by key, with no Inactive filter, so a soft-deleted
	            // type is still returned.
	            return dc.VIewsysservermaintenancetype.GetObject(ConnectionData.Schema," WHERE MaintenenanceType=@MaintenenanceType ", "@MaintenenanceType", MaintenenanceType);
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	        finally{
		        dc.Close();
	        }
        }

		public async Task<SysServerMaintenanceType> Create(SysServerMaintenanceTypeLogicInputDto input)
		{
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            // CurrentTime is read from the open context and stored as CreateDate. The key
	            // comes from the caller, and Inactive starts false so the new row passes the
	            // Inactive=0 filter of GetList(keyword).
	            DateTime currentTime= dc.CurrentTime();
	            SysServerMaintenanceType item=new SysServerMaintenanceType();
		        item.MaintenenanceType=input.MaintenenanceType;
		        item.TypeName=input.TypeName;
		        item.Inactive=false;
		        item.CreateUser=input.CreateUser;
		        item.CreateDate=currentTime;
	            dc.SYsservermaintenancetype.InsertOnSubmit(ConnectionData.Schema,item);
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
		public async Task<bool> Update(int MaintenenanceType,SysServerMaintenanceTypeLogicInputDto input)
		{
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            DateTime currentTime= dc.CurrentTime();
	            // The row is found by the MaintenenanceType argument, but its key is then
	            // overwritten with input.MaintenenanceType, so the two can differ. TypeName is the
	            // only other field changed; CreateUser, CreateDate and Inactive keep their loaded
	            // values.
	            SysServerMaintenanceType item= dc.SYsservermaintenancetype.GetObject(ConnectionData.Schema,MaintenenanceType);
		        if(item!=null)
		        {
		            item.MaintenenanceType=input.MaintenenanceType;
		            item.TypeName=input.TypeName;
			        dc.SYsservermaintenancetype.Update(ConnectionData.Schema,item);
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

		public async Task<bool> Delete(int MaintenenanceType)
		{
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            SysServerMaintenanceType item = dc.SYsservermaintenancetype.GetObject(ConnectionData.Schema,MaintenenanceType);
	            if(item!=null)
	            {
	                // The row is kept and marked Inactive. After this, GetList(keyword) leaves it
	                // out, while GetList(), GetPage, GetSameList and GetDetails still return it.
	                item.Inactive=true;
	                dc.SYsservermaintenancetype.Update(ConnectionData.Schema,item);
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

        /// <summary>
        /// Inserts when no row has the given key, otherwise updates. Inactive is not set on either
        /// path, and CreateUser is set only on insert.
        /// </summary>
        public async Task<view_SysServerMaintenanceType> CreateOrUpdateMasterOnly(Int32 MaintenenanceType, SysServerMaintenanceTypeLogicInputDto input)
        {
	        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
	        try
	        {
	            dc.Open();
	            DateTime currentTime= dc.CurrentTime();
				bool insert=false;
				// The lookup uses the argument key, but the written fields, key included, come
				// from input. For example, an argument of 3 with input key 5 rekeys row 3 to 5 if
				// row 3 exists; otherwise it inserts a new row keyed 5.
				SysServerMaintenanceType item= dc.SYsservermaintenancetype.GetObject(ConnectionData.Schema,MaintenenanceType);
				if(item==null)
				{
					insert=true;
					item=new SysServerMaintenanceType();
		        	item.CreateDate=currentTime;
					item.CreateUser=input.CreateUser;
				}
		        item.MaintenenanceType=input.MaintenenanceType;
		        item.TypeName=input.TypeName;
				if(insert)
				{
					dc.SYsservermaintenancetype.InsertOnSubmit(ConnectionData.Schema,item);
				}
				else
				{
					dc.SYsservermaintenancetype.Update(ConnectionData.Schema,item);
				}
				// The returned view row is looked up by item.MaintenenanceType, which is the
				// input's key. This lookup runs before SubmitChanges.
				view_SysServerMaintenanceType returnItem= dc.VIewsysservermaintenancetype.GetObject(ConnectionData.Schema,@" WHERE MaintenenanceType=@MaintenenanceType ", "@MaintenenanceType", item.MaintenenanceType);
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
