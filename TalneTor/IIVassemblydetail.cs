/*
 * Declares schema-scoped data access for IVAssemblyDetail records whose key is the Guid
 * AssemblyDetailId. Reads return either a raw DataTable or typed IVAssemblyDetail objects,
 * optionally filtered by a condition string followed by a params object array. Writes mirror the
 * reads with single-object and List forms.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IIVassemblydetail{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.IVAssemblyDetail> GetListObject(string schema);
List<ElleDor.IVAssemblyDetail> GetListObject(string schema,string condition,params object[] parameters);
List<ElleDor.IVAssemblyDetail> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.IVAssemblyDetail GetObject(string schema, System.Guid AssemblyDetailId);
ElleDor.IVAssemblyDetail GetObject(string schema,string condition,params object[] parameters);
ElleDor.IVAssemblyDetail GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
bool InsertOnSubmit(string schema,ElleDor.IVAssemblyDetail _IVAssemblyDetail);
void InsertAllSubmit(string schema,List<ElleDor.IVAssemblyDetail> _IVAssemblyDetails);
int Update(string schema,ElleDor.IVAssemblyDetail _IVAssemblyDetail);
void UpdateAllSubmit(string schema,List<ElleDor.IVAssemblyDetail> _IVAssemblyDetails);
/// <summary>
/// This Update overload takes a condition string but, unlike the read and delete condition
/// overloads, no params array, so no values can be passed separately from the string.
/// </summary>
int Update(string schema,ElleDor.IVAssemblyDetail _IVAssemblyDetail,string condition);
int DeleteOnSubmit(string schema,Guid AssemblyDetailId);
int DeleteOnSubmit(string schema,ElleDor.IVAssemblyDetail _IVAssemblyDetail);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.IVAssemblyDetail> _IVAssemblyDetails);
}}
