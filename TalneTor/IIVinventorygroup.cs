/*
 * Declares the data-access contract for IVInventoryGroup records under a named schema, keyed by
 * the Guid InventoryItemGroupId. Lookups run by that key or by a condition with values. The write
 * side offers insert, update and delete both for one object and for a List.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IIVinventorygroup{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryGroup> GetListObject(string schema);
List<ElleDor.IVInventoryGroup> GetListObject(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryGroup> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.IVInventoryGroup GetObject(string schema, System.Guid InventoryItemGroupId);
ElleDor.IVInventoryGroup GetObject(string schema,string condition,params object[] parameters);
ElleDor.IVInventoryGroup GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
bool InsertOnSubmit(string schema,ElleDor.IVInventoryGroup _IVInventoryGroup);
void InsertAllSubmit(string schema,List<ElleDor.IVInventoryGroup> _IVInventoryGroups);
int Update(string schema,ElleDor.IVInventoryGroup _IVInventoryGroup);
void UpdateAllSubmit(string schema,List<ElleDor.IVInventoryGroup> _IVInventoryGroups);
int Update(string schema,ElleDor.IVInventoryGroup _IVInventoryGroup,string condition);
/// <summary>
/// Guid is written unqualified here, so it depends on the using System directive, whereas GetObject
/// uses System.Guid.
/// </summary>
int DeleteOnSubmit(string schema,Guid InventoryItemGroupId);
int DeleteOnSubmit(string schema,ElleDor.IVInventoryGroup _IVInventoryGroup);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.IVInventoryGroup> _IVInventoryGroups);
}}
