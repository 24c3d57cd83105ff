/*
 * Declares the data-access contract for ITAssetHistory records, keyed by the Guid Id. Every member
 * takes a schema string first, so one implementation can serve several schemas. Reads come back as
 * a DataTable, a List or one object, and writes come as single or List-wide insert, update and
 * delete calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IITassethistory{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.ITAssetHistory> GetListObject(string schema);
List<ElleDor.ITAssetHistory> GetListObject(string schema,string condition,params object[] parameters);
List<ElleDor.ITAssetHistory> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.ITAssetHistory GetObject(string schema, System.Guid Id);
ElleDor.ITAssetHistory GetObject(string schema,string condition,params object[] parameters);
ElleDor.ITAssetHistory GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
bool InsertOnSubmit(string schema,ElleDor.ITAssetHistory _ITAssetHistory);
void InsertAllSubmit(string schema,List<ElleDor.ITAssetHistory> _ITAssetHistorys);
int Update(string schema,ElleDor.ITAssetHistory _ITAssetHistory);
void UpdateAllSubmit(string schema,List<ElleDor.ITAssetHistory> _ITAssetHistorys);
int Update(string schema,ElleDor.ITAssetHistory _ITAssetHistory,string condition);
/// <summary>
/// DeleteOnSubmit writes the bare name Guid, unlike GetObject's System.Guid, so it relies on the
/// using System directive at the top of the file.
/// </summary>
int DeleteOnSubmit(string schema,Guid Id);
int DeleteOnSubmit(string schema,ElleDor.ITAssetHistory _ITAssetHistory);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.ITAssetHistory> _ITAssetHistorys);
}}
