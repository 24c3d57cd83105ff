/*
 * Reads rows of the view_SystemIp view from a caller-named schema through an injected
 * IDataContext, and returns them as a DataTable, a list of view_SystemIp objects or a single
 * object. Each query is built by joining a SELECT prefix, the schema name and, in most overloads,
 * a caller-supplied trailing clause, and any parameters are passed on to the data context.
 * GetListObject and GetObject copy each column into the object by hand, skipping null and DBNull
 * so that the property keeps its default. The Limit methods let the caller choose the columns and
 * leave the mapping to the ToList and ToObject extensions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
public class MVIewsystemip: IVIewsystemip
{
/// <summary>
/// Set once in the constructor and shared by every query; the class holds no other state.
/// </summary>
private IDataContext _dataContext;
public MVIewsystemip (IDataContext dataContext)
{
_dataContext = dataContext;
}
public DataTable GetDataTable(string schema)
{
try
{
// Returns the whole view with no filter; schema is spliced into the SQL text ahead of the
// bracketed name, so "dbo" gives SELECT * FROM dbo.[view_SystemIp].
return _dataContext.GetData("SELECT * FROM " +schema+ ".[view_SystemIp]");
}
catch
{
// A bare throw rethrows the original exception with its stack trace unchanged, as every catch in
// this class does; no method here handles or wraps errors.
throw;
}
}
public DataTable GetDataTable(string schema, string condition, params object[] parameters)
{
try
{
// condition is appended after a space with no table alias, so clauses here must name columns
// directly, unlike the overloads below that alias the view as A.
return _dataContext.GetData("SELECT * FROM " +schema+ ".[view_SystemIp] " + condition, parameters);
}
catch
{
throw;
}
}
public List<view_SystemIp> GetListObject(string schema)
{
try
{
// Same unfiltered query as the first GetDataTable, after which each row becomes one view_SystemIp.
var objDataTable = _dataContext.GetData("SELECT * FROM " +schema+ ".[view_SystemIp]" );
var lstDomain = new List<view_SystemIp>();
foreach (DataRow objDataRow in objDataTable.Rows)
{
var domain = new view_SystemIp();
// Columns are read by name, and DataRow's indexer throws when a column is absent from the result,
// so this mapping needs the full column set that SELECT * gives.
if (objDataRow["IpAddress"] != null && (objDataRow["IpAddress"] != DBNull.Value))
{
domain.IpAddress=Convert.ToString(objDataRow["IpAddress"]);
}
if (objDataRow["FK_Organization"] != null && (objDataRow["FK_Organization"] != DBNull.Value))
{
// A direct cast rather than Convert, so the column must already hold a Guid or an
// InvalidCastException is thrown.
domain.FK_Organization=(Guid?)objDataRow["FK_Organization"];
}
if (objDataRow["Inactive"] != null && (objDataRow["Inactive"] != DBNull.Value))
{
// Convert.ToBoolean also accepts numeric values, where nonzero gives true and zero gives false.
domain.Inactive=Convert.ToBoolean(objDataRow["Inactive"]);
}
if (objDataRow["CreateUser"] != null && (objDataRow["CreateUser"] != DBNull.Value))
{
domain.CreateUser=Convert.ToString(objDataRow["CreateUser"]);
}
if (objDataRow["CreateDate"] != null && (objDataRow["CreateDate"] != DBNull.Value))
{
domain.CreateDate=Convert.ToDateTime(objDataRow["CreateDate"]);
}
if (objDataRow["ModifyUser"] != null && (objDataRow["ModifyUser"] != DBNull.Value))
{
domain.ModifyUser=Convert.ToString(objDataRow["ModifyUser"]);
}
if (objDataRow["ModifyDate"] != null && (objDataRow["ModifyDate"] != DBNull.Value))
{
domain.ModifyDate=Convert.ToDateTime(objDataRow["ModifyDate"])  ;
}
if (objDataRow["CreateFullName"] != null && (objDataRow["CreateFullName"] != DBNull.Value))
{
domain.CreateFullName=Convert.ToString(objDataRow["CreateFullName"]);
}
if (objDataRow["ModifyFullName"] != null && (objDataRow["ModifyFullName"] != DBNull.Value))
{
domain.ModifyFullName=Convert.ToString(objDataRow["ModifyFullName"]);
}
if (objDataRow["ShortName"] != null && (objDataRow["ShortName"] != DBNull.Value))
{
domain.ShortName=Convert.ToString(objDataRow["ShortName"]);
}
if (objDataRow["OrganizationName"] != null && (objDataRow["OrganizationName"] != DBNull.Value))
{
domain.OrganizationName=Convert.ToString(objDataRow["OrganizationName"]);
}
if (objDataRow["FK_IpProvider"] != null && (objDataRow["FK_IpProvider"] != DBNull.Value))
{
domain.FK_IpProvider=Convert.ToString(objDataRow["FK_IpProvider"]);
}
if (objDataRow["UserName"] != null && (objDataRow["UserName"] != DBNull.Value))
{
domain.UserName=Convert.ToString(objDataRow["UserName"]);
}
if (objDataRow["PasswordLogin"] != null && (objDataRow["PasswordLogin"] != DBNull.Value))
{
domain.PasswordLogin=Convert.ToString(objDataRow["PasswordLogin"]);
}
if (objDataRow["ServiceId"] != null && (objDataRow["ServiceId"] != DBNull.Value))
{
domain.ServiceId=Convert.ToString(objDataRow["ServiceId"]);
}
if (objDataRow["Location"] != null && (objDataRow["Location"] != DBNull.Value))
{
domain.Location=Convert.ToString(objDataRow["Location"]);
}
if (objDataRow["NgayHetHan"] != null && (objDataRow["NgayHetHan"] != DBNull.Value))
{
// Converted like CreateDate and ModifyDate; if the value arrives as a string, it is parsed with
// the current culture.
domain.NgayHetHan=Convert.ToDateTime(objDataRow["NgayHetHan"])  ;
}
if (objDataRow["ProdiverName"] != null && (objDataRow["ProdiverName"] != DBNull.Value))
{
domain.ProdiverName=Convert.ToString(objDataRow["ProdiverName"]);
}
if (objDataRow["OrganizationID"] != null && (objDataRow["OrganizationID"] != DBNull.Value))
{
// Cast to a non-nullable Guid, unlike the Guid? cast used for FK_Organization.
domain.OrganizationID=(Guid)objDataRow["OrganizationID"];
}

// One object per row, in the order the data context returned the rows; an empty table yields an
// empty list, not null.
lstDomain.Add(domain);
}
return lstDomain;
}
catch
{
throw;
}
}
public List<view_SystemIp> GetListObject(string schema, string condition, params object[] parameters)
{
try
{
// The view is aliased A so that condition can refer to A.column, for example "WHERE A.Inactive = 0
// ORDER BY A.IpAddress"; A.* keeps every column that the mapping below reads by name.
var objDataTable = _dataContext.GetData("SELECT A.* FROM " +schema+ ".[view_SystemIp] A " + condition, parameters);
var lstDomain = new List<view_SystemIp>();
foreach (DataRow objDataRow in objDataTable.Rows)
{
var domain = new view_SystemIp();
// Same per-column mapping as the unfiltered GetListObject, applied to each filtered row.
if (objDataRow["IpAddress"] != null && (objDataRow["IpAddress"] != DBNull.Value))
{
domain.IpAddress=Convert.ToString(objDataRow["IpAddress"]);
}
if (objDataRow["FK_Organization"] != null && (objDataRow["FK_Organization"] != DBNull.Value))
{
domain.FK_Organization=(Guid?)objDataRow["FK_Organization"];
}
if (objDataRow["Inactive"] != null && (objDataRow["Inactive"] != DBNull.Value))
{
domain.Inactive=Convert.ToBoolean(objDataRow["Inactive"]);
}
if (objDataRow["CreateUser"] != null && (objDataRow["CreateUser"] != DBNull.Value))
{
domain.CreateUser=Convert.ToString(objDataRow["CreateUser"]);
}
if (objDataRow["CreateDate"] != null && (objDataRow["CreateDate"] != DBNull.Value))
{
domain.CreateDate=Convert.ToDateTime(objDataRow["CreateDate"]);
}
if (objDataRow["ModifyUser"] != null && (objDataRow["ModifyUser"] != DBNull.Value))
{
domain.ModifyUser=Convert.ToString(objDataRow["ModifyUser"]);
}
if (objDataRow["ModifyDate"] != null && (objDataRow["ModifyDate"] != DBNull.Value))
{
domain.ModifyDate=Convert.ToDateTime(objDataRow["ModifyDate"])  ;
}
if (objDataRow["CreateFullName"] != null && (objDataRow["CreateFullName"] != DBNull.Value))
{
domain.CreateFullName=Convert.ToString(objDataRow["CreateFullName"]);
}
if (objDataRow["ModifyFullName"] != null && (objDataRow["ModifyFullName"] != DBNull.Value))
{
domain.ModifyFullName=Convert.ToString(objDataRow["ModifyFullName"]);
}
if (objDataRow["ShortName"] != null && (objDataRow["ShortName"] != DBNull.Value))
{
domain.ShortName=Convert.ToString(objDataRow["ShortName"]);
}
if (objDataRow["OrganizationName"] != null && (objDataRow["OrganizationName"] != DBNull.Value))
{
domain.OrganizationName=Convert.ToString(objDataRow["OrganizationName"]);
}
if (objDataRow["FK_IpProvider"] != null && (objDataRow["FK_IpProvider"] != DBNull.Value))
{
domain.FK_IpProvider=Convert.ToString(objDataRow["FK_IpProvider"]);
}
if (objDataRow["UserName"] != null && (objDataRow["UserName"] != DBNull.Value))
{
domain.UserName=Convert.ToString(objDataRow["UserName"]);
}
if (objDataRow["PasswordLogin"] != null && (objDataRow["PasswordLogin"] != DBNull.Value))
{
domain.PasswordLogin=Convert.ToString(objDataRow["PasswordLogin"]);
}
if (objDataRow["ServiceId"] != null && (objDataRow["ServiceId"] != DBNull.Value))
{
domain.ServiceId=Convert.ToString(objDataRow["ServiceId"]);
}
if (objDataRow["Location"] != null && (objDataRow["Location"] != DBNull.Value))
{
domain.Location=Convert.ToString(objDataRow["Location"]);
}
if (objDataRow["NgayHetHan"] != null && (objDataRow["NgayHetHan"] != DBNull.Value))
{
domain.NgayHetHan=Convert.ToDateTime(objDataRow["NgayHetHan"])  ;
}
if (objDataRow["ProdiverName"] != null && (objDataRow["ProdiverName"] != DBNull.Value))
{
domain.ProdiverName=Convert.ToString(objDataRow["ProdiverName"]);
}
if (objDataRow["OrganizationID"] != null && (objDataRow["OrganizationID"] != DBNull.Value))
{
domain.OrganizationID=(Guid)objDataRow["OrganizationID"];
}

lstDomain.Add(domain);
}
return lstDomain;
}
catch
{
throw;
}
}
public List<view_SystemIp> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
{
try
{
DataTable objDataTable;
// Any take of zero or less fetches every row through GetData and ignores skip, so take 0 with skip
// 20 returns the full result. A positive take goes through GetDataRows, so skip 20 with take 10
// asks for the rows after the first twenty, ten at most.
if (take <= 0 || (take == 0 && skip == 0))
{
// columns is placed verbatim between SELECT and FROM, for example "A.IpAddress, A.Location" or
// "A.*".
objDataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SystemIp] A " + condition, parameters);
}
else
{
objDataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_SystemIp] A " + condition, skip, take, parameters);
}
// Mapping is done by the ToList extension on DataTable instead of the per-column code used by
// GetListObject.
return objDataTable.ToList<view_SystemIp>();
}
catch
{
throw;
}
}
public view_SystemIp GetObject(string schema, string condition, params object[] parameters)
{
try
{
var objDataTable = _dataContext.GetData("SELECT A.* FROM " +schema+ ".[view_SystemIp] A " + condition, parameters);
// An empty result returns null (the final return) rather than an object with default values.
if(objDataTable.Rows.Count>0)
{
var domain = new view_SystemIp();
foreach (DataRow objDataRow in objDataTable.Rows)
{
if (objDataRow["IpAddress"] != null && (objDataRow["IpAddress"] != DBNull.Value))
{
domain.IpAddress=Convert.ToString(objDataRow["IpAddress"]);
}
if (objDataRow["FK_Organization"] != null && (objDataRow["FK_Organization"] != DBNull.Value))
{
domain.FK_Organization=(Guid?)objDataRow["FK_Organization"];
}
if (objDataRow["Inactive"] != null && (objDataRow["Inactive"] != DBNull.Value))
{
domain.Inactive=Convert.ToBoolean(objDataRow["Inactive"]);
}
if (objDataRow["CreateUser"] != null && (objDataRow["CreateUser"] != DBNull.Value))
{
domain.CreateUser=Convert.ToString(objDataRow["CreateUser"]);
}
if (objDataRow["CreateDate"] != null && (objDataRow["CreateDate"] != DBNull.Value))
{
domain.CreateDate=Convert.ToDateTime(objDataRow["CreateDate"]);
}
if (objDataRow["ModifyUser"] != null && (objDataRow["ModifyUser"] != DBNull.Value))
{
domain.ModifyUser=Convert.ToString(objDataRow["ModifyUser"]);
}
if (objDataRow["ModifyDate"] != null && (objDataRow["ModifyDate"] != DBNull.Value))
{
domain.ModifyDate=Convert.ToDateTime(objDataRow["ModifyDate"])  ;
}
if (objDataRow["CreateFullName"] != null && (objDataRow["CreateFullName"] != DBNull.Value))
{
domain.CreateFullName=Convert.ToString(objDataRow["CreateFullName"]);
}
if (objDataRow["ModifyFullName"] != null && (objDataRow["ModifyFullName"] != DBNull.Value))
{
domain.ModifyFullName=Convert.ToString(objDataRow["ModifyFullName"]);
}
if (objDataRow["ShortName"] != null && (objDataRow["ShortName"] != DBNull.Value))
{
domain.ShortName=Convert.ToString(objDataRow["ShortName"]);
}
if (objDataRow["OrganizationName"] != null && (objDataRow["OrganizationName"] != DBNull.Value))
{
domain.OrganizationName=Convert.ToString(objDataRow["OrganizationName"]);
}
if (objDataRow["FK_IpProvider"] != null && (objDataRow["FK_IpProvider"] != DBNull.Value))
{
domain.FK_IpProvider=Convert.ToString(objDataRow["FK_IpProvider"]);
}
if (objDataRow["UserName"] != null && (objDataRow["UserName"] != DBNull.Value))
{
domain.UserName=Convert.ToString(objDataRow["UserName"]);
}
if (objDataRow["PasswordLogin"] != null && (objDataRow["PasswordLogin"] != DBNull.Value))
{
domain.PasswordLogin=Convert.ToString(objDataRow["PasswordLogin"]);
}
if (objDataRow["ServiceId"] != null && (objDataRow["ServiceId"] != DBNull.Value))
{
domain.ServiceId=Convert.ToString(objDataRow["ServiceId"]);
}
if (objDataRow["Location"] != null && (objDataRow["Location"] != DBNull.Value))
{
domain.Location=Convert.ToString(objDataRow["Location"]);
}
if (objDataRow["NgayHetHan"] != null && (objDataRow["NgayHetHan"] != DBNull.Value))
{
domain.NgayHetHan=Convert.ToDateTime(objDataRow["NgayHetHan"])  ;
}
if (objDataRow["ProdiverName"] != null && (objDataRow["ProdiverName"] != DBNull.Value))
{
domain.ProdiverName=Convert.ToString(objDataRow["ProdiverName"]);
}
if (objDataRow["OrganizationID"] != null && (objDataRow["OrganizationID"] != DBNull.Value))
{
domain.OrganizationID=(Guid)objDataRow["OrganizationID"];
}

// Only the first row is mapped: break leaves the loop after it, so any further matching rows are
// ignored, and which row is used depends on any ordering in condition.
break;
}
return domain;
}
return null;
}
catch
{
throw;
}
}
/// <summary>
/// Like GetObject, but with caller-chosen columns, and the object is built by the ToObject
/// extension; an empty table returns null before ToObject is called.
/// </summary>
public view_SystemIp GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
{
try
{
var objDataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SystemIp] A " + condition, parameters);
if(objDataTable.Rows.Count>0)
{
return objDataTable.ToObject<view_SystemIp>();
}
return null;
}
catch
{
throw;
}
}
}
}
