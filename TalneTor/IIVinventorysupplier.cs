/*
 * Declares how IVInventorySupplier records are read and written in a caller-named schema, keyed by
 * the Guid SupplierId. A single record can be looked up by key, by a condition and values, or
 * through GetObjectLimit with a column list. Writes cover insert, update and delete of one
 * supplier or of a List.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IIVinventorysupplier{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventorySupplier> GetListObject(string schema);
List<ElleDor.IVInventorySupplier> GetListObject(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventorySupplier> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.IVInventorySupplier GetObject(string schema, System.Guid SupplierId);
ElleDor.IVInventorySupplier GetObject(string schema,string condition,params object[] parameters);
ElleDor.IVInventorySupplier GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
/// <summary>
/// InsertOnSubmit reports a bool, while Update and DeleteOnSubmit report an int, and the List forms
/// report nothing.
/// </summary>
bool InsertOnSubmit(string schema,ElleDor.IVInventorySupplier _IVInventorySupplier);
void InsertAllSubmit(string schema,List<ElleDor.IVInventorySupplier> _IVInventorySuppliers);
int Update(string schema,ElleDor.IVInventorySupplier _IVInventorySupplier);
void UpdateAllSubmit(string schema,List<ElleDor.IVInventorySupplier> _IVInventorySuppliers);
int Update(string schema,ElleDor.IVInventorySupplier _IVInventorySupplier,string condition);
/// <summary>
/// The unqualified Guid here needs the using System directive, while GetObject spells out
/// System.Guid.
/// </summary>
int DeleteOnSubmit(string schema,Guid SupplierId);
int DeleteOnSubmit(string schema,ElleDor.IVInventorySupplier _IVInventorySupplier);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.IVInventorySupplier> _IVInventorySuppliers);
}}
