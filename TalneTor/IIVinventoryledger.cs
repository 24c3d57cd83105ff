/*
 * Defines the data-access contract for IVInventoryLedger records keyed by the Guid
 * InventoryLedgerId. Each call names its schema first. Reads come untyped as a DataTable or typed
 * as IVInventoryLedger objects, and writes come as single-record calls that return a result or
 * List calls that return none.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IIVinventoryledger{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryLedger> GetListObject(string schema);
List<ElleDor.IVInventoryLedger> GetListObject(string schema,string condition,params object[] parameters);
/// <summary>
/// The column list comes before the condition, take comes before skip, and the params array comes
/// last.
/// </summary>
List<ElleDor.IVInventoryLedger> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.IVInventoryLedger GetObject(string schema, System.Guid InventoryLedgerId);
ElleDor.IVInventoryLedger GetObject(string schema,string condition,params object[] parameters);
ElleDor.IVInventoryLedger GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
bool InsertOnSubmit(string schema,ElleDor.IVInventoryLedger _IVInventoryLedger);
void InsertAllSubmit(string schema,List<ElleDor.IVInventoryLedger> _IVInventoryLedgers);
int Update(string schema,ElleDor.IVInventoryLedger _IVInventoryLedger);
void UpdateAllSubmit(string schema,List<ElleDor.IVInventoryLedger> _IVInventoryLedgers);
int Update(string schema,ElleDor.IVInventoryLedger _IVInventoryLedger,string condition);
/// <summary>
/// Guid is unqualified here, so the using System directive must stay.
/// </summary>
int DeleteOnSubmit(string schema,Guid InventoryLedgerId);
int DeleteOnSubmit(string schema,ElleDor.IVInventoryLedger _IVInventoryLedger);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.IVInventoryLedger> _IVInventoryLedgers);
}}
