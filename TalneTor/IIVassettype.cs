/*
 * Lays out reads and writes of IVAssetType records, keyed by an int named Id. Every call takes the
 * schema as its first argument. Results come as a DataTable, a List of IVAssetType, or a single
 * IVAssetType.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IIVassettype{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.IVAssetType> GetListObject(string schema);
List<ElleDor.IVAssetType> GetListObject(string schema,string condition,params object[] parameters);
/// <summary>
/// The columns argument comes before the condition here and in GetObjectLimit, and take comes
/// before skip.
/// </summary>
List<ElleDor.IVAssetType> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.IVAssetType GetObject(string schema, int Id);
ElleDor.IVAssetType GetObject(string schema,string condition,params object[] parameters);
ElleDor.IVAssetType GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
bool InsertOnSubmit(string schema,ElleDor.IVAssetType _IVAssetType);
void InsertAllSubmit(string schema,List<ElleDor.IVAssetType> _IVAssetTypes);
int Update(string schema,ElleDor.IVAssetType _IVAssetType);
void UpdateAllSubmit(string schema,List<ElleDor.IVAssetType> _IVAssetTypes);
/// <summary>
/// There are two Update overloads; this second one adds a condition string after the object.
/// </summary>
int Update(string schema,ElleDor.IVAssetType _IVAssetType,string condition);
int DeleteOnSubmit(string schema,int Id);
int DeleteOnSubmit(string schema,ElleDor.IVAssetType _IVAssetType);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.IVAssetType> _IVAssetTypes);
}}
