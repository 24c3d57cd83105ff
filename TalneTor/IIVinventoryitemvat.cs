/*
 * Declares per-schema reads and writes for IVInventoryItemVAT records, whose key is the int VATId.
 * No using System is needed because no member uses Guid. DataTable is named in full through
 * System.Data.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IIVinventoryitemvat{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryItemVAT> GetListObject(string schema);
List<ElleDor.IVInventoryItemVAT> GetListObject(string schema,string condition,params object[] parameters);
List<ElleDor.IVInventoryItemVAT> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
/// <summary>
/// Passing an int selects this key overload, and passing a string as the second argument selects
/// the condition overload below.
/// </summary>
ElleDor.IVInventoryItemVAT GetObject(string schema, int VATId);
ElleDor.IVInventoryItemVAT GetObject(string schema,string condition,params object[] parameters);
ElleDor.IVInventoryItemVAT GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
/// <summary>
/// InsertOnSubmit returns a bool, whereas the two Update and three DeleteOnSubmit overloads return
/// an int and the three List methods return void.
/// </summary>
bool InsertOnSubmit(string schema,ElleDor.IVInventoryItemVAT _IVInventoryItemVAT);
void InsertAllSubmit(string schema,List<ElleDor.IVInventoryItemVAT> _IVInventoryItemVATs);
int Update(string schema,ElleDor.IVInventoryItemVAT _IVInventoryItemVAT);
void UpdateAllSubmit(string schema,List<ElleDor.IVInventoryItemVAT> _IVInventoryItemVATs);
int Update(string schema,ElleDor.IVInventoryItemVAT _IVInventoryItemVAT,string condition);
int DeleteOnSubmit(string schema,int VATId);
int DeleteOnSubmit(string schema,ElleDor.IVInventoryItemVAT _IVInventoryItemVAT);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.IVInventoryItemVAT> _IVInventoryItemVATs);
}}
