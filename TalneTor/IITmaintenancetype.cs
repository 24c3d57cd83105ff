/*
 * Declares a per-schema access contract for ITMaintenanceType records keyed by the int
 * MaintenanceTypeId. Single-record writes return a result: a bool for InsertOnSubmit and an int
 * for Update and DeleteOnSubmit. InsertAllSubmit, UpdateAllSubmit and DeleteAllSubmit take a whole
 * List and return void, so their callers get no per-item outcome.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
public interface IITmaintenancetype{System.Data.DataTable GetDataTable(string schema);
System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters);
List<ElleDor.ITMaintenanceType> GetListObject(string schema);
List<ElleDor.ITMaintenanceType> GetListObject(string schema,string condition,params object[] parameters);
List<ElleDor.ITMaintenanceType> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters);
ElleDor.ITMaintenanceType GetObject(string schema, int MaintenanceTypeId);
ElleDor.ITMaintenanceType GetObject(string schema,string condition,params object[] parameters);
ElleDor.ITMaintenanceType GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
bool InsertOnSubmit(string schema,ElleDor.ITMaintenanceType _ITMaintenanceType);
void InsertAllSubmit(string schema,List<ElleDor.ITMaintenanceType> _ITMaintenanceTypes);
int Update(string schema,ElleDor.ITMaintenanceType _ITMaintenanceType);
void UpdateAllSubmit(string schema,List<ElleDor.ITMaintenanceType> _ITMaintenanceTypes);
int Update(string schema,ElleDor.ITMaintenanceType _ITMaintenanceType,string condition);
/// <summary>
/// Changing this key to a Guid would also need a using System directive or the System.Guid form,
/// because this file imports only System.Data, System.Collections.Generic and ElleDor.
/// </summary>
int DeleteOnSubmit(string schema,int MaintenanceTypeId);
int DeleteOnSubmit(string schema,ElleDor.ITMaintenanceType _ITMaintenanceType);
int DeleteOnSubmit(string schema,string condition,params object[] parameters);
void DeleteAllSubmit(string schema,List<ElleDor.ITMaintenanceType> _ITMaintenanceTypes);
}}
