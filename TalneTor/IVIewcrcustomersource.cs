/*
 * Read-only contract for view_CRCustomerSource rows, the shape that CRCustomerSourceLogic returns
 * to its callers; it has no writes and no key lookup, so a single row is fetched by a condition
 * such as " WHERE CustomerSourceId=@CustomerSourceId ".
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{ 
	public interface IVIewcrcustomersource
	{
		System.Data.DataTable GetDataTable(string schema);
		System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<view_CRCustomerSource> GetListObject(string schema);
		List<view_CRCustomerSource> GetListObject(string schema, string condition, params object[] parameters);
		List<view_CRCustomerSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		ElleDor.view_CRCustomerSource GetObject(string schema, string condition, params object[] parameters);
		ElleDor.view_CRCustomerSource GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		
	}
}
