/*
 * Covers fetching and storing IVAssembly records in whatever schema each call names, with the Guid
 * AssemblyId as the key. Three delete overloads are offered: by key, by a whole IVAssembly object,
 * or by a condition with parameters. All three return an int.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IIVassembly{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.IVAssembly> GetListObject(string schema);
List<ElleDor.IVAssembly> GetListObject(string schema,string condition,params object[] parameters);
/// <summary>
/// Only this List read takes take and skip counts; the single-object GetObjectLimit has neither.
/// </summary>
List<ElleDor.IVAssembly> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.IVAssembly GetObject(string schema, System.Guid AssemblyId);
ElleDor.IVAssembly GetObject(string schema,string condition,params object[] parameters);
ElleDor.IVAssembly GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
bool InsertOnSubmit(string schema,ElleDor.IVAssembly _IVAssembly);
void InsertAllSubmit(string schema,List<ElleDor.IVAssembly> _IVAssemblys);
int Update(string schema,ElleDor.IVAssembly _IVAssembly);
void UpdateAllSubmit(string schema,List<ElleDor.IVAssembly> _IVAssemblys);
int Update(string schema,ElleDor.IVAssembly _IVAssembly,string condition);
/// <summary>
/// This overload writes Guid unqualified, so it needs the using System line above, while GetObject
/// spells out System.Guid.
/// </summary>
int DeleteOnSubmit(string schema,Guid AssemblyId);
int DeleteOnSubmit(string schema,ElleDor.IVAssembly _IVAssembly);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.IVAssembly> _IVAssemblys);
}}
