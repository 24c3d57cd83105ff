/*
 * Sets out schema-scoped reads and writes for IVInventoryGroupDetail records keyed by the Guid
 * GroupDetailId. Every member takes the schema string first. The read side returns DataTable, List
 * or single-object results, and writes return a bool, an int or nothing depending on whether they
 * act on one record or a List.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IIVinventorygroupdetail{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryGroupDetail> GetListObject(string schema);
List<ElleDor.IVInventoryGroupDetail> GetListObject(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryGroupDetail> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.IVInventoryGroupDetail GetObject(string schema, System.Guid GroupDetailId);
ElleDor.IVInventoryGroupDetail GetObject(string schema,string condition,params object[] parameters);
ElleDor.IVInventoryGroupDetail GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
bool InsertOnSubmit(string schema,ElleDor.IVInventoryGroupDetail _IVInventoryGroupDetail);
void InsertAllSubmit(string schema,List<ElleDor.IVInventoryGroupDetail> _IVInventoryGroupDetails);
int Update(string schema,ElleDor.IVInventoryGroupDetail _IVInventoryGroupDetail);
void UpdateAllSubmit(string schema,List<ElleDor.IVInventoryGroupDetail> _IVInventoryGroupDetails);
/// <summary>
/// Of all the overloads that take a condition string, only this Update omits the params object
/// array.
/// </summary>
int Update(string schema,ElleDor.IVInventoryGroupDetail _IVInventoryGroupDetail,string condition);
/// <summary>
/// The bare Guid here depends on the using System directive at the top of the file.
/// </summary>
int DeleteOnSubmit(string schema,Guid GroupDetailId);
int DeleteOnSubmit(string schema,ElleDor.IVInventoryGroupDetail _IVInventoryGroupDetail);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.IVInventoryGroupDetail> _IVInventoryGroupDetails);
}}
