/*
 * Declares schema-scoped access to IVInventoryItemCategory records, keyed by the Guid CategoryId.
 * Reads return a DataTable, a List or one object, found by key or by a condition string with a
 * params object array. Writes cover insert, update and delete for one object or a List, and the
 * List forms return void.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IIVinventoryitemcategory{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryItemCategory> GetListObject(string schema);
List<ElleDor.IVInventoryItemCategory> GetListObject(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryItemCategory> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.IVInventoryItemCategory GetObject(string schema, System.Guid CategoryId);
/// <summary>
/// This GetObject overload takes a condition and values instead of a CategoryId.
/// </summary>
ElleDor.IVInventoryItemCategory GetObject(string schema,string condition,params object[] parameters);
ElleDor.IVInventoryItemCategory GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
bool InsertOnSubmit(string schema,ElleDor.IVInventoryItemCategory _IVInventoryItemCategory);
void InsertAllSubmit(string schema,List<ElleDor.IVInventoryItemCategory> _IVInventoryItemCategorys);
int Update(string schema,ElleDor.IVInventoryItemCategory _IVInventoryItemCategory);
void UpdateAllSubmit(string schema,List<ElleDor.IVInventoryItemCategory> _IVInventoryItemCategorys);
int Update(string schema,ElleDor.IVInventoryItemCategory _IVInventoryItemCategory,string condition);
/// <summary>
/// The bare Guid in this overload relies on the using System directive, while GetObject above
/// writes System.Guid.
/// </summary>
int DeleteOnSubmit(string schema,Guid CategoryId);
int DeleteOnSubmit(string schema,ElleDor.IVInventoryItemCategory _IVInventoryItemCategory);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.IVInventoryItemCategory> _IVInventoryItemCategorys);
}}
