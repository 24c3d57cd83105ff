/*
 * Gives the contract for reading and writing IVAssemblyType rows in a caller-chosen schema, keyed
 * by the int AssemblyTypeId. The file imports no System namespace because no member uses Guid.
 * Every member takes the schema as its first argument.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IIVassemblytype{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.IVAssemblyType> GetListObject(string schema);
List<ElleDor.IVAssemblyType> GetListObject(string schema,string condition,params object[] parameters);
List<ElleDor.IVAssemblyType> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.IVAssemblyType GetObject(string schema, int AssemblyTypeId);
ElleDor.IVAssemblyType GetObject(string schema,string condition,params object[] parameters);
ElleDor.IVAssemblyType GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
/// <summary>
/// InsertOnSubmit reports a bool, while Update and DeleteOnSubmit return an int; the List versions
/// InsertAllSubmit, UpdateAllSubmit and DeleteAllSubmit return nothing.
/// </summary>
bool InsertOnSubmit(string schema,ElleDor.IVAssemblyType _IVAssemblyType);
void InsertAllSubmit(string schema,List<ElleDor.IVAssemblyType> _IVAssemblyTypes);
int Update(string schema,ElleDor.IVAssemblyType _IVAssemblyType);
void UpdateAllSubmit(string schema,List<ElleDor.IVAssemblyType> _IVAssemblyTypes);
int Update(string schema,ElleDor.IVAssemblyType _IVAssemblyType,string condition);
/// <summary>
/// Deleting by AssemblyTypeId, by the object, or by a condition are separate overloads, and passing
/// an int argument selects this one.
/// </summary>
int DeleteOnSubmit(string schema,int AssemblyTypeId);
int DeleteOnSubmit(string schema,ElleDor.IVAssemblyType _IVAssemblyType);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.IVAssemblyType> _IVAssemblyTypes);
}}
