/*
 * Reads rows of the view_CRFactoryVisit view in a schema the caller names, and returns them either
 * as a raw DataTable or mapped onto view_CRFactoryVisit objects. Every method builds a SELECT text
 * from the schema and the bracketed view name. Some methods also add a caller-supplied column list
 * or a trailing condition, or both. Each then hands the text, with any parameters, to the injected
 * IDataContext. GetListObject and GetObject map rows by hand, copying each named column into the
 * matching property and skipping DBNull values, while the Limit variants hand mapping to
 * MapperExtensionClass.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
   /// <summary>
   /// Implements IVIewcrfactoryvisit. Apart from the data context stored by the constructor, no
   /// state is kept, so the methods can be called in any order.
   /// </summary>
   public class  MVIewcrfactoryvisit : IVIewcrfactoryvisit
    {
		/// <summary>
		/// Used by every method for every query. It is assigned only in the constructor, so
		/// whatever context is passed there serves the object's whole life.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewcrfactoryvisit(IDataContext dataContext)
		  {
			_dataContext = dataContext;
		   }
		   /// <summary>
		   /// Returns the whole view with no filter. For schema "dbo" the text sent is SELECT *
		   /// FROM dbo.[view_CRFactoryVisit].
		   /// </summary>
		   public DataTable GetDataTable(string schema)
		   {
			   try
			   {
					string sqlCommand = @"SELECT * FROM " + schema + ".[view_CRFactoryVisit]"; //Get table
					return _dataContext.GetData(sqlCommand);
		       }
		        catch 
		        {
			         // Rethrows with the original stack trace, so errors from the data context or
			         // a conversion reach the caller unchanged; every method below ends the same
			         // way.
			         throw;
		        }
		   }
		   /// <summary>
		   /// The condition is appended verbatim after a space, so it must carry its own keyword
		   /// such as WHERE or ORDER BY. No alias is declared here, so the condition must name
		   /// columns without the A prefix that the later methods allow.
		   /// </summary>
		   public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		   {
			   try
			   {
					string sqlCommand = @"SELECT * FROM " + schema + ".[view_CRFactoryVisit] " + condition; //Get table
					// The parameter values travel with the text to the data context, which decides
					// how they bind to placeholders in the condition.
					return _dataContext.GetData(sqlCommand, parameters);
		       }
		       catch 
		       {
			     throw;
		       }
		   }
		   /// <summary>
		   /// Maps every row of the unfiltered view to a new object, one per row in table order. An
		   /// empty view gives an empty list, not null.
		   /// </summary>
		   public List< view_CRFactoryVisit> GetListObject(string schema)
		   {
			   try
			   {
					// SELECT * matters here because the mapping below reads each column by name,
					// and DataRow's string indexer throws ArgumentException for a column that is
					// not in the table.
					string sqlCommand = @"SELECT * FROM " + schema + ".[view_CRFactoryVisit]"; //Get table
					DataTable dt= _dataContext.GetData(sqlCommand);
				    List< view_CRFactoryVisit> list=new List< view_CRFactoryVisit>();
				    foreach (DataRow r in dt.Rows)
				    {
					     // A fresh object per row, so a column that is DBNull leaves its property
					     // as the parameterless constructor set it.
					     view_CRFactoryVisit crfactoryvisit = new  view_CRFactoryVisit();
					     // Each DBNull check comes before conversion because the direct Guid cast,
					     // Convert.ToInt32, ToDateTime and ToBoolean all throw on DBNull.
					     if(r["Id"]!= null && r["Id"] != DBNull.Value  ) 
						 {
							 // This is a cast, not a conversion, so the stored value must already
							 // be a Guid. Any other type throws InvalidCastException and fails the
							 // whole call.
							 crfactoryvisit.Id=(System.Guid)r["Id"]; 
						 }
						 if(r["FK_Customer"]!= null && r["FK_Customer"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FK_Customer=(System.Guid)r["FK_Customer"]; 
						 }
						 if(r["FK_CustomerContact"]!= null && r["FK_CustomerContact"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FK_CustomerContact=(System.Guid)r["FK_CustomerContact"]; 
						 }
						 if(r["FK_Sale"]!= null && r["FK_Sale"] != DBNull.Value  ) 
						 {
							 // FK_Sale is read as text, so whatever type the view stores is turned
							 // into its string form.
							 crfactoryvisit.FK_Sale=Convert.ToString(r["FK_Sale"]); 
						 }
						 if(r["FK_Factory"]!= null && r["FK_Factory"] != DBNull.Value  ) 
						 {
							 // Convert.ToInt32 accepts numeric values and numeric text. A value
							 // outside the Int32 range throws OverflowException.
							 crfactoryvisit.FK_Factory=Convert.ToInt32(r["FK_Factory"]); 
						 }
						 if(r["Reason"]!= null && r["Reason"] != DBNull.Value  ) 
						 {
							 // For string columns the DBNull check keeps the property unassigned;
							 // Convert.ToString on DBNull would otherwise store an empty string.
							 crfactoryvisit.Reason=Convert.ToString(r["Reason"]); 
						 }
						 if(r["Note"]!= null && r["Note"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.Note=Convert.ToString(r["Note"]); 
						 }
						 if(r["VisitDate"]!= null && r["VisitDate"] != DBNull.Value  ) 
						 {
							 // Convert.ToDateTime accepts a DateTime directly, and text only if it
							 // parses under the current culture.
							 crfactoryvisit.VisitDate=Convert.ToDateTime(r["VisitDate"]); 
						 }
						 if(r["StartTime"]!= null && r["StartTime"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.StartTime=Convert.ToDateTime(r["StartTime"]); 
						 }
						 if(r["EndTime"]!= null && r["EndTime"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.EndTime=Convert.ToDateTime(r["EndTime"]); 
						 }
						 if(r["IsAllDay"]!= null && r["IsAllDay"] != DBNull.Value  ) 
						 {
							 // Convert.ToBoolean treats any non-zero number as true; text must
							 // read True or False, in any letter case.
							 crfactoryvisit.IsAllDay=Convert.ToBoolean(r["IsAllDay"]); 
						 }
						 if(r["FK_FactoryVisitStatus"]!= null && r["FK_FactoryVisitStatus"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FK_FactoryVisitStatus=Convert.ToInt32(r["FK_FactoryVisitStatus"]); 
						 }
						 if(r["MeetingContent"]!= null && r["MeetingContent"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.MeetingContent=Convert.ToString(r["MeetingContent"]); 
						 }
						 if(r["CreateUser"]!= null && r["CreateUser"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CreateUser=Convert.ToString(r["CreateUser"]); 
						 }
						 if(r["CreateDate"]!= null && r["CreateDate"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CreateDate=Convert.ToDateTime(r["CreateDate"]); 
						 }
						 if(r["ModifyUser"]!= null && r["ModifyUser"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.ModifyUser=Convert.ToString(r["ModifyUser"]); 
						 }
						 if(r["ModifyDate"]!= null && r["ModifyDate"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.ModifyDate=Convert.ToDateTime(r["ModifyDate"]); 
						 }
						 if(r["Inactive"]!= null && r["Inactive"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.Inactive=Convert.ToBoolean(r["Inactive"]); 
						 }
						 if(r["IsOrdered"]!= null && r["IsOrdered"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.IsOrdered=Convert.ToBoolean(r["IsOrdered"]); 
						 }
						 if(r["RelatedSubDepartments"]!= null && r["RelatedSubDepartments"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.RelatedSubDepartments=Convert.ToString(r["RelatedSubDepartments"]); 
						 }
						 // The remaining columns are all copied as text under the same DBNull
						 // rule.
						 if(r["CustomerName"]!= null && r["CustomerName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CustomerName=Convert.ToString(r["CustomerName"]); 
						 }
						 if(r["CustomerCode"]!= null && r["CustomerCode"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CustomerCode=Convert.ToString(r["CustomerCode"]); 
						 }
						 if(r["ContactName"]!= null && r["ContactName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.ContactName=Convert.ToString(r["ContactName"]); 
						 }
						 if(r["SaleFullName"]!= null && r["SaleFullName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.SaleFullName=Convert.ToString(r["SaleFullName"]); 
						 }
						 if(r["NICKNAME"]!= null && r["NICKNAME"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.NICKNAME=Convert.ToString(r["NICKNAME"]); 
						 }
						 if(r["NICKNAMECODE"]!= null && r["NICKNAMECODE"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.NICKNAMECODE=Convert.ToString(r["NICKNAMECODE"]); 
						 }
						 if(r["FactoryName"]!= null && r["FactoryName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FactoryName=Convert.ToString(r["FactoryName"]); 
						 }
						 if(r["StatusName"]!= null && r["StatusName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.StatusName=Convert.ToString(r["StatusName"]); 
						 }
						 if(r["StatusColor"]!= null && r["StatusColor"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.StatusColor=Convert.ToString(r["StatusColor"]); 
						 }
						 if(r["CreateFullName"]!= null && r["CreateFullName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CreateFullName=Convert.ToString(r["CreateFullName"]); 
						 }
						 if(r["ModifyFullName"]!= null && r["ModifyFullName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.ModifyFullName=Convert.ToString(r["ModifyFullName"]); 
						 }
						 if(r["IsOrderedTitle"]!= null && r["IsOrderedTitle"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.IsOrderedTitle=Convert.ToString(r["IsOrderedTitle"]); 
						 }
					     // The object is added only after every column is copied, so a failed
					     // conversion aborts the call before a partial object enters the list.
					     list.Add(crfactoryvisit);
				    }
				    return list;
		       }
		        catch 
		        {
			         throw;
		        }
		   }
		   /// <summary>
		   /// Same mapping as the unfiltered overload, but the view is aliased A so the condition
		   /// can write A.Column. A.* keeps every column the mapping reads.
		   /// </summary>
		   public List< view_CRFactoryVisit> GetListObject(string schema, string condition, params object[] parameters)
		   {
			   try
			   {
					string sqlCommand = @"SELECT A.* FROM " + schema + ".[view_CRFactoryVisit] A " + condition; //Get table
					DataTable dt= _dataContext.GetData(sqlCommand, parameters );
				    List< view_CRFactoryVisit> list=new List< view_CRFactoryVisit>();
				    foreach (DataRow r in dt.Rows)
				    {
					     view_CRFactoryVisit crfactoryvisit = new  view_CRFactoryVisit();
					     // This column-by-column block matches the one in GetListObject(string)
					     // and the one in GetObject, so a change to how one column is read has to
					     // be repeated in all three.
					     if(r["Id"]!= null && r["Id"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.Id=(System.Guid)r["Id"]; 
						 }
						 if(r["FK_Customer"]!= null && r["FK_Customer"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FK_Customer=(System.Guid)r["FK_Customer"]; 
						 }
						 if(r["FK_CustomerContact"]!= null && r["FK_CustomerContact"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FK_CustomerContact=(System.Guid)r["FK_CustomerContact"]; 
						 }
						 if(r["FK_Sale"]!= null && r["FK_Sale"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FK_Sale=Convert.ToString(r["FK_Sale"]); 
						 }
						 if(r["FK_Factory"]!= null && r["FK_Factory"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FK_Factory=Convert.ToInt32(r["FK_Factory"]); 
						 }
						 if(r["Reason"]!= null && r["Reason"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.Reason=Convert.ToString(r["Reason"]); 
						 }
						 if(r["Note"]!= null && r["Note"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.Note=Convert.ToString(r["Note"]); 
						 }
						 if(r["VisitDate"]!= null && r["VisitDate"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.VisitDate=Convert.ToDateTime(r["VisitDate"]); 
						 }
						 if(r["StartTime"]!= null && r["StartTime"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.StartTime=Convert.ToDateTime(r["StartTime"]); 
						 }
						 if(r["EndTime"]!= null && r["EndTime"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.EndTime=Convert.ToDateTime(r["EndTime"]); 
						 }
						 if(r["IsAllDay"]!= null && r["IsAllDay"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.IsAllDay=Convert.ToBoolean(r["IsAllDay"]); 
						 }
						 if(r["FK_FactoryVisitStatus"]!= null && r["FK_FactoryVisitStatus"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FK_FactoryVisitStatus=Convert.ToInt32(r["FK_FactoryVisitStatus"]); 
						 }
						 if(r["MeetingContent"]!= null && r["MeetingContent"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.MeetingContent=Convert.ToString(r["MeetingContent"]); 
						 }
						 if(r["CreateUser"]!= null && r["CreateUser"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CreateUser=Convert.ToString(r["CreateUser"]); 
						 }
						 if(r["CreateDate"]!= null && r["CreateDate"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CreateDate=Convert.ToDateTime(r["CreateDate"]); 
						 }
						 if(r["ModifyUser"]!= null && r["ModifyUser"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.ModifyUser=Convert.ToString(r["ModifyUser"]); 
						 }
						 if(r["ModifyDate"]!= null && r["ModifyDate"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.ModifyDate=Convert.ToDateTime(r["ModifyDate"]); 
						 }
						 if(r["Inactive"]!= null && r["Inactive"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.Inactive=Convert.ToBoolean(r["Inactive"]); 
						 }
						 if(r["IsOrdered"]!= null && r["IsOrdered"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.IsOrdered=Convert.ToBoolean(r["IsOrdered"]); 
						 }
						 if(r["RelatedSubDepartments"]!= null && r["RelatedSubDepartments"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.RelatedSubDepartments=Convert.ToString(r["RelatedSubDepartments"]); 
						 }
						 if(r["CustomerName"]!= null && r["CustomerName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CustomerName=Convert.ToString(r["CustomerName"]); 
						 }
						 if(r["CustomerCode"]!= null && r["CustomerCode"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CustomerCode=Convert.ToString(r["CustomerCode"]); 
						 }
						 if(r["ContactName"]!= null && r["ContactName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.ContactName=Convert.ToString(r["ContactName"]); 
						 }
						 if(r["SaleFullName"]!= null && r["SaleFullName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.SaleFullName=Convert.ToString(r["SaleFullName"]); 
						 }
						 if(r["NICKNAME"]!= null && r["NICKNAME"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.NICKNAME=Convert.ToString(r["NICKNAME"]); 
						 }
						 if(r["NICKNAMECODE"]!= null && r["NICKNAMECODE"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.NICKNAMECODE=Convert.ToString(r["NICKNAMECODE"]); 
						 }
						 if(r["FactoryName"]!= null && r["FactoryName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FactoryName=Convert.ToString(r["FactoryName"]); 
						 }
						 if(r["StatusName"]!= null && r["StatusName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.StatusName=Convert.ToString(r["StatusName"]); 
						 }
						 if(r["StatusColor"]!= null && r["StatusColor"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.StatusColor=Convert.ToString(r["StatusColor"]); 
						 }
						 if(r["CreateFullName"]!= null && r["CreateFullName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CreateFullName=Convert.ToString(r["CreateFullName"]); 
						 }
						 if(r["ModifyFullName"]!= null && r["ModifyFullName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.ModifyFullName=Convert.ToString(r["ModifyFullName"]); 
						 }
						 if(r["IsOrderedTitle"]!= null && r["IsOrderedTitle"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.IsOrderedTitle=Convert.ToString(r["IsOrderedTitle"]); 
						 }
					     // When the condition matches nothing the loop never runs and an empty
					     // list is returned.
					     list.Add(crfactoryvisit);
				    }
				    return list;
		       }
		       catch 
		       {
			     throw;
		       }
		   }
		   /// <summary>
		   /// Selects only the given columns and optionally pages the result. With take 10 and skip
		   /// 20, both counts go to GetDataRows. With take 0 or -5, every matching row is fetched
		   /// and skip is ignored.
		   /// </summary>
		   public List< view_CRFactoryVisit> GetListObjectLimit(string schema, string columns, string condition, int take,int skip, params object[] parameters)
		   {
			   try
			   {
					DataTable dt;
					// Only take decides the branch, since whenever the bracketed test holds, take
					// <= 0 already holds.
					if (take <= 0 || (take == 0 && skip == 0))
					{
						// Both branches build the same text and differ only in which data context
						// method runs it.
						string sqlQuery = @"SELECT " + columns + " FROM " + schema + ".[view_CRFactoryVisit] A " + condition; //Get table
						dt = _dataContext.GetData(sqlQuery, parameters);
					}
					else
					{
						string sqlCommand = @"SELECT " + columns + " FROM " + schema + ".[view_CRFactoryVisit] A " + condition; //Get table
						// The arguments go as skip then take, the reverse of this method's own
						// parameter order.
						dt = _dataContext.GetDataRows(sqlCommand, skip, take, parameters);
					}

				    // The column list is the caller's choice, so the fixed mapping above cannot be
				    // used here: its indexer would throw for any column left out.
				    List<view_CRFactoryVisit>  list = MapperExtensionClass.ToList<view_CRFactoryVisit> (dt);
				    return list;
		       }
		       catch 
		       {
			     throw;
		       }
		   }
		   /// <summary>
		   /// Returns the first row the query yields, mapped to an object, or null when nothing
		   /// matches. Any further rows are fetched but ignored.
		   /// </summary>
		   public view_CRFactoryVisit GetObject(string schema, string condition, params object[] parameters)
		   {
			   try
			   {
					string sqlCommand = @"SELECT A.* FROM " + schema + ".[view_CRFactoryVisit] A " + condition; //Get table
					DataTable dt= _dataContext.GetData(sqlCommand, parameters );
				    // An empty result skips mapping entirely and falls through to the null return.
				    if (dt.Rows.Count>0)
                    {
					     view_CRFactoryVisit crfactoryvisit = new  view_CRFactoryVisit(); 
					     // Because of the break at its end, this loop maps only the first row.
					     // Which row that is depends on the order the query yields, so a condition
					     // with ORDER BY makes it predictable.
					     foreach(DataRow r in dt.Rows)
					     { 
					     if(r["Id"]!= null && r["Id"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.Id=(System.Guid)r["Id"]; 
						 }
						 if(r["FK_Customer"]!= null && r["FK_Customer"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FK_Customer=(System.Guid)r["FK_Customer"]; 
						 }
						 if(r["FK_CustomerContact"]!= null && r["FK_CustomerContact"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FK_CustomerContact=(System.Guid)r["FK_CustomerContact"]; 
						 }
						 if(r["FK_Sale"]!= null && r["FK_Sale"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FK_Sale=Convert.ToString(r["FK_Sale"]); 
						 }
						 if(r["FK_Factory"]!= null && r["FK_Factory"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FK_Factory=Convert.ToInt32(r["FK_Factory"]); 
						 }
						 if(r["Reason"]!= null && r["Reason"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.Reason=Convert.ToString(r["Reason"]); 
						 }
						 if(r["Note"]!= null && r["Note"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.Note=Convert.ToString(r["Note"]); 
						 }
						 if(r["VisitDate"]!= null && r["VisitDate"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.VisitDate=Convert.ToDateTime(r["VisitDate"]); 
						 }
						 if(r["StartTime"]!= null && r["StartTime"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.StartTime=Convert.ToDateTime(r["StartTime"]); 
						 }
						 if(r["EndTime"]!= null && r["EndTime"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.EndTime=Convert.ToDateTime(r["EndTime"]); 
						 }
						 if(r["IsAllDay"]!= null && r["IsAllDay"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.IsAllDay=Convert.ToBoolean(r["IsAllDay"]); 
						 }
						 if(r["FK_FactoryVisitStatus"]!= null && r["FK_FactoryVisitStatus"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FK_FactoryVisitStatus=Convert.ToInt32(r["FK_FactoryVisitStatus"]); 
						 }
						 if(r["MeetingContent"]!= null && r["MeetingContent"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.MeetingContent=Convert.ToString(r["MeetingContent"]); 
						 }
						 if(r["CreateUser"]!= null && r["CreateUser"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CreateUser=Convert.ToString(r["CreateUser"]); 
						 }
						 if(r["CreateDate"]!= null && r["CreateDate"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CreateDate=Convert.ToDateTime(r["CreateDate"]); 
						 }
						 if(r["ModifyUser"]!= null && r["ModifyUser"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.ModifyUser=Convert.ToString(r["ModifyUser"]); 
						 }
						 if(r["ModifyDate"]!= null && r["ModifyDate"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.ModifyDate=Convert.ToDateTime(r["ModifyDate"]); 
						 }
						 if(r["Inactive"]!= null && r["Inactive"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.Inactive=Convert.ToBoolean(r["Inactive"]); 
						 }
						 if(r["IsOrdered"]!= null && r["IsOrdered"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.IsOrdered=Convert.ToBoolean(r["IsOrdered"]); 
						 }
						 if(r["RelatedSubDepartments"]!= null && r["RelatedSubDepartments"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.RelatedSubDepartments=Convert.ToString(r["RelatedSubDepartments"]); 
						 }
						 if(r["CustomerName"]!= null && r["CustomerName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CustomerName=Convert.ToString(r["CustomerName"]); 
						 }
						 if(r["CustomerCode"]!= null && r["CustomerCode"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CustomerCode=Convert.ToString(r["CustomerCode"]); 
						 }
						 if(r["ContactName"]!= null && r["ContactName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.ContactName=Convert.ToString(r["ContactName"]); 
						 }
						 if(r["SaleFullName"]!= null && r["SaleFullName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.SaleFullName=Convert.ToString(r["SaleFullName"]); 
						 }
						 if(r["NICKNAME"]!= null && r["NICKNAME"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.NICKNAME=Convert.ToString(r["NICKNAME"]); 
						 }
						 if(r["NICKNAMECODE"]!= null && r["NICKNAMECODE"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.NICKNAMECODE=Convert.ToString(r["NICKNAMECODE"]); 
						 }
						 if(r["FactoryName"]!= null && r["FactoryName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.FactoryName=Convert.ToString(r["FactoryName"]); 
						 }
						 if(r["StatusName"]!= null && r["StatusName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.StatusName=Convert.ToString(r["StatusName"]); 
						 }
						 if(r["StatusColor"]!= null && r["StatusColor"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.StatusColor=Convert.ToString(r["StatusColor"]); 
						 }
						 if(r["CreateFullName"]!= null && r["CreateFullName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.CreateFullName=Convert.ToString(r["CreateFullName"]); 
						 }
						 if(r["ModifyFullName"]!= null && r["ModifyFullName"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.ModifyFullName=Convert.ToString(r["ModifyFullName"]); 
						 }
						 if(r["IsOrderedTitle"]!= null && r["IsOrderedTitle"] != DBNull.Value  ) 
						 {
							 crfactoryvisit.IsOrderedTitle=Convert.ToString(r["IsOrderedTitle"]); 
						 }
						 // Stops after the first row. Without it, later rows would overwrite only
						 // their non-null columns, mixing values from different rows into one
						 // object.
						 break; 
					     }
	                    return crfactoryvisit;
				    }
                    // Reached only when the query returned no rows.
                    return null;
		       }
		       catch 
		       {
			     throw;
		       }
		   }
		   /// <summary>
		   /// Like GetObject, but with a caller-chosen column list whose mapping is left to
		   /// MapperExtensionClass.ToObject. It returns null when no row matches.
		   /// </summary>
		   public view_CRFactoryVisit GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
		   {
			   try
			   {
					string sqlCommand = @"SELECT " + columns + " FROM " + schema + ".[view_CRFactoryVisit] A " + condition; //Get table
					DataTable dt= _dataContext.GetData(sqlCommand, parameters );
				    if (dt.Rows.Count>0)
                    {
					     view_CRFactoryVisit crfactoryvisit = new view_CRFactoryVisit();
					     // The object created on the line above is replaced here by what ToObject
					     // returns, so only the returned object reaches the caller.
					     crfactoryvisit = MapperExtensionClass.ToObject<view_CRFactoryVisit>(dt);
	                    return crfactoryvisit;
				    }
                    // Null rather than an empty object signals no match, the same as GetObject.
                    return null;
		       }
		       catch 
		       {
			     throw;
		       }
		   }
	}
}
