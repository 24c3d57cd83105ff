/*
 * Defines how IVInventoryItem records are fetched and stored in a schema chosen per call, keyed by
 * the Guid InventoryItemId. GetDataTable and GetListObject each come in a plain form and a
 * condition-plus-parameters form. GetListObjectLimit adds a column list together with take and
 * skip counts.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IIVinventoryitem{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryItem> GetListObject(string schema);
List<ElleDor.IVInventoryItem> GetListObject(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryItem> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.IVInventoryItem GetObject(string schema, System.Guid InventoryItemId);
ElleDor.IVInventoryItem GetObject(string schema,string condition,params object[] parameters);
ElleDor.IVInventoryItem GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
bool InsertOnSubmit(string schema,ElleDor.IVInventoryItem _IVInventoryItem);
void InsertAllSubmit(string schema,List<ElleDor.IVInventoryItem> _IVInventoryItems);
int Update(string schema,ElleDor.IVInventoryItem _IVInventoryItem);
void UpdateAllSubmit(string schema,List<ElleDor.IVInventoryItem> _IVInventoryItems);
int Update(string schema,ElleDor.IVInventoryItem _IVInventoryItem,string condition);
int DeleteOnSubmit(string schema,Guid InventoryItemId);
int DeleteOnSubmit(string schema,ElleDor.IVInventoryItem _IVInventoryItem);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
/// <summary>
/// Like InsertAllSubmit and UpdateAllSubmit, DeleteAllSubmit returns void, so unlike the single
/// DeleteOnSubmit forms it gives no count back.
/// </summary>
void DeleteAllSubmit(string schema,List<ElleDor.IVInventoryItem> _IVInventoryItems);
}}
