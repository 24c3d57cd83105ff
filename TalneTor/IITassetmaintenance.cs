/*
 * Sets out reads and writes of ITAssetMaintenance records, each call naming a schema first, with
 * the Guid MaintenanceId as the key. Lookups go by that key or by a condition string followed by a
 * params array of values. Writes return a bool for insert, an int for a single update or delete,
 * and nothing for the List forms.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IITassetmaintenance{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.ITAssetMaintenance> GetListObject(string schema);
List<ElleDor.ITAssetMaintenance> GetListObject(string schema,string condition,params object[] parameters);
List<ElleDor.ITAssetMaintenance> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.ITAssetMaintenance GetObject(string schema, System.Guid MaintenanceId);
ElleDor.ITAssetMaintenance GetObject(string schema,string condition,params object[] parameters);
ElleDor.ITAssetMaintenance GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
bool InsertOnSubmit(string schema,ElleDor.ITAssetMaintenance _ITAssetMaintenance);
void InsertAllSubmit(string schema,List<ElleDor.ITAssetMaintenance> _ITAssetMaintenances);
int Update(string schema,ElleDor.ITAssetMaintenance _ITAssetMaintenance);
void UpdateAllSubmit(string schema,List<ElleDor.ITAssetMaintenance> _ITAssetMaintenances);
/// <summary>
/// Unlike every other overload here that takes a condition, this Update takes no params array after
/// it.
/// </summary>
int Update(string schema,ElleDor.ITAssetMaintenance _ITAssetMaintenance,string condition);
int DeleteOnSubmit(string schema,Guid MaintenanceId);
int DeleteOnSubmit(string schema,ElleDor.ITAssetMaintenance _ITAssetMaintenance);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.ITAssetMaintenance> _ITAssetMaintenances);
}}
