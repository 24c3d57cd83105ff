/*
 * Gives the read and write operations for ITAssetStatus rows under a caller-named schema, with the
 * int StatusId as the key. No using System appears because no member needs Guid.
 * System.Data.DataTable is written out in full in both GetDataTable overloads.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IITassetstatus{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.ITAssetStatus> GetListObject(string schema);
List<ElleDor.ITAssetStatus> GetListObject(string schema,string condition,params object[] parameters);
/// <summary>
/// GetListObjectLimit pairs a column list and condition with take and skip counts, while
/// GetObjectLimit below takes only the columns and condition and returns a single ITAssetStatus.
/// </summary>
List<ElleDor.ITAssetStatus> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.ITAssetStatus GetObject(string schema, int StatusId);
ElleDor.ITAssetStatus GetObject(string schema,string condition,params object[] parameters);
ElleDor.ITAssetStatus GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
bool InsertOnSubmit(string schema,ElleDor.ITAssetStatus _ITAssetStatus);
void InsertAllSubmit(string schema,List<ElleDor.ITAssetStatus> _ITAssetStatuss);
int Update(string schema,ElleDor.ITAssetStatus _ITAssetStatus);
void UpdateAllSubmit(string schema,List<ElleDor.ITAssetStatus> _ITAssetStatuss);
int Update(string schema,ElleDor.ITAssetStatus _ITAssetStatus,string condition);
int DeleteOnSubmit(string schema,int StatusId);
int DeleteOnSubmit(string schema,ElleDor.ITAssetStatus _ITAssetStatus);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.ITAssetStatus> _ITAssetStatuss);
}}
