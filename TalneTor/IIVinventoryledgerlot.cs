/*
 * Gives schema-scoped reads and writes for IVInventoryLedgerLot records keyed by the Guid
 * InventoryLedgerLotId. Retrieval runs by key or by a condition string with a params object array,
 * and returns a DataTable, a List or one object. A column list with take and skip counts narrows
 * List reads.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IIVinventoryledgerlot{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryLedgerLot> GetListObject(string schema);
List<ElleDor.IVInventoryLedgerLot> GetListObject(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryLedgerLot> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.IVInventoryLedgerLot GetObject(string schema, System.Guid InventoryLedgerLotId);
ElleDor.IVInventoryLedgerLot GetObject(string schema,string condition,params object[] parameters);
ElleDor.IVInventoryLedgerLot GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
bool InsertOnSubmit(string schema,ElleDor.IVInventoryLedgerLot _IVInventoryLedgerLot);
void InsertAllSubmit(string schema,List<ElleDor.IVInventoryLedgerLot> _IVInventoryLedgerLots);
int Update(string schema,ElleDor.IVInventoryLedgerLot _IVInventoryLedgerLot);
void UpdateAllSubmit(string schema,List<ElleDor.IVInventoryLedgerLot> _IVInventoryLedgerLots);
/// <summary>
/// Alone among the overloads that take a condition, this Update has no params array after it.
/// </summary>
int Update(string schema,ElleDor.IVInventoryLedgerLot _IVInventoryLedgerLot,string condition);
int DeleteOnSubmit(string schema,Guid InventoryLedgerLotId);
int DeleteOnSubmit(string schema,ElleDor.IVInventoryLedgerLot _IVInventoryLedgerLot);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
/// <summary>
/// Like InsertAllSubmit and UpdateAllSubmit, this returns void, so no count comes back for the
/// List.
/// </summary>
void DeleteAllSubmit(string schema,List<ElleDor.IVInventoryLedgerLot> _IVInventoryLedgerLots);
}}
