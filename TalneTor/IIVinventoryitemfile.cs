/*
 * Sets out reading and writing of IVInventoryItemFile records in a named schema, with the Guid
 * InventoryFileId as the key. Deletion has three routes: by that key, by an IVInventoryItemFile
 * object, or by a condition and values, and each returns an int. The List-wide DeleteAllSubmit
 * returns nothing.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IIVinventoryitemfile{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryItemFile> GetListObject(string schema);
List<ElleDor.IVInventoryItemFile> GetListObject(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryItemFile> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.IVInventoryItemFile GetObject(string schema, System.Guid InventoryFileId);
ElleDor.IVInventoryItemFile GetObject(string schema,string condition,params object[] parameters);
/// <summary>
/// GetObjectLimit takes columns and a condition like GetListObjectLimit but has no take or skip,
/// and it yields a single IVInventoryItemFile.
/// </summary>
ElleDor.IVInventoryItemFile GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
bool InsertOnSubmit(string schema,ElleDor.IVInventoryItemFile _IVInventoryItemFile);
void InsertAllSubmit(string schema,List<ElleDor.IVInventoryItemFile> _IVInventoryItemFiles);
int Update(string schema,ElleDor.IVInventoryItemFile _IVInventoryItemFile);
void UpdateAllSubmit(string schema,List<ElleDor.IVInventoryItemFile> _IVInventoryItemFiles);
/// <summary>
/// This Update takes a condition with no params array, unlike the other condition overloads.
/// </summary>
int Update(string schema,ElleDor.IVInventoryItemFile _IVInventoryItemFile,string condition);
int DeleteOnSubmit(string schema,Guid InventoryFileId);
int DeleteOnSubmit(string schema,ElleDor.IVInventoryItemFile _IVInventoryItemFile);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.IVInventoryItemFile> _IVInventoryItemFiles);
}}
