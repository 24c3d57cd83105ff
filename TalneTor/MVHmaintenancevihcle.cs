/*
 * Reads and writes rows of the VHMaintenanceVihcle table in a schema chosen by the caller, through
 * the injected IDataContext. Each method builds SQL by joining the schema name, and in some
 * overloads a caller's condition or column list, then passes parameters to GetData, GetDataRows or
 * ExecuteNonQuery as alternating name and value arguments. GetListObject and GetObject map rows by
 * hand, column by column, while the Limit variants hand the table to the ToList or ToObject
 * conversions. Rows are identified by the pair FK_Service and FK_Vihcle. The batch methods call
 * the single-row methods once per item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
namespace TalneTor
{
public class MVHmaintenancevihcle : IVHmaintenancevihcle
{
 /// <summary>
 /// The only state: it is set once in the constructor and used by every query and command.
 /// </summary>
 private IDataContext _dataContext;

 public MVHmaintenancevihcle(IDataContext dataContext)
 {
     _dataContext = dataContext;
 }
public DataTable  GetDataTable(string schema)
{
try
{
  // The schema is joined in as given, so "dbo" yields SELECT * FROM dbo.[VHMaintenanceVihcle] and
  // every row is returned.
  string strSql = "SELECT * FROM " + schema  + ".[VHMaintenanceVihcle]";
  return _dataContext.GetData(strSql);
}
catch
{
// A bare throw rethrows the original exception with its stack trace, so callers see the data
// context's own error.
throw;
}
}
public DataTable  GetDataTable(string schema, string condition, params object[] parameters)
{
try
{
  // No alias is declared here, so the condition must name columns directly and bring its own
  // keyword, for example "WHERE FK_Service=@FK_Service".
  string strSql = "SELECT * FROM " + schema  + ".[VHMaintenanceVihcle] " + condition;
  return _dataContext.GetData(strSql, parameters);
}
catch
{
throw;
}
}
public List<VHMaintenanceVihcle> GetListObject(string schema)
{
try
{
// Builds on the unfiltered overload above, so the result holds every row of the table.
DataTable _dataTable = GetDataTable(schema);
List<VHMaintenanceVihcle> _lstVHMaintenanceVihcle = new List<VHMaintenanceVihcle>();
VHMaintenanceVihcle _VHMaintenanceVihcle;
foreach(DataRow dr in _dataTable.Rows)
{
 _VHMaintenanceVihcle = new VHMaintenanceVihcle();
// The DataRow indexer needs the column to exist in the result, so this mapping relies on SELECT *.
// A NULL column leaves the property as a new object has it.
if (dr["FK_Service"]!=null && dr["FK_Service"]!=DBNull.Value)
{
// Convert.ToInt32 throws if the stored value does not fit in Int32.
_VHMaintenanceVihcle.FK_Service = Convert.ToInt32(dr["FK_Service"]);
}
if (dr["FK_Vihcle"]!=null && dr["FK_Vihcle"]!=DBNull.Value)
{
_VHMaintenanceVihcle.FK_Vihcle = Convert.ToString(dr["FK_Vihcle"]);
}
if (dr["ValueCycle"]!=null && dr["ValueCycle"]!=DBNull.Value)
{
_VHMaintenanceVihcle.ValueCycle = Convert.ToInt32(dr["ValueCycle"]);
}
if (dr["TimeLineType"]!=null && dr["TimeLineType"]!=DBNull.Value)
{
_VHMaintenanceVihcle.TimeLineType = Convert.ToInt32(dr["TimeLineType"]);
}
if (dr["Note"]!=null && dr["Note"]!=DBNull.Value)
{
_VHMaintenanceVihcle.Note = Convert.ToString(dr["Note"]);
}
_lstVHMaintenanceVihcle.Add(_VHMaintenanceVihcle);
}
return _lstVHMaintenanceVihcle;
}
catch
{
throw;
}
}
public List<VHMaintenanceVihcle> GetListObject(string schema, string condition, params object[] parameters)
{
try
{
  // Declares alias A, so the condition here may use qualified names such as A.Note or join other
  // tables.
  string strSql = "SELECT A.* FROM " + schema  + ".[VHMaintenanceVihcle] A " + condition;
DataTable _dataTable = _dataContext.GetData(strSql, parameters);
List<VHMaintenanceVihcle> _lstVHMaintenanceVihcle = new List<VHMaintenanceVihcle>();
VHMaintenanceVihcle _VHMaintenanceVihcle;
foreach(DataRow dr in _dataTable.Rows)
{
 _VHMaintenanceVihcle = new VHMaintenanceVihcle();
if (dr["FK_Service"]!=null && dr["FK_Service"]!=DBNull.Value)
{
_VHMaintenanceVihcle.FK_Service = Convert.ToInt32(dr["FK_Service"]);
}
if (dr["FK_Vihcle"]!=null && dr["FK_Vihcle"]!=DBNull.Value)
{
_VHMaintenanceVihcle.FK_Vihcle = Convert.ToString(dr["FK_Vihcle"]);
}
if (dr["ValueCycle"]!=null && dr["ValueCycle"]!=DBNull.Value)
{
_VHMaintenanceVihcle.ValueCycle = Convert.ToInt32(dr["ValueCycle"]);
}
if (dr["TimeLineType"]!=null && dr["TimeLineType"]!=DBNull.Value)
{
_VHMaintenanceVihcle.TimeLineType = Convert.ToInt32(dr["TimeLineType"]);
}
if (dr["Note"]!=null && dr["Note"]!=DBNull.Value)
{
_VHMaintenanceVihcle.Note = Convert.ToString(dr["Note"]);
}
_lstVHMaintenanceVihcle.Add(_VHMaintenanceVihcle);
}
return _lstVHMaintenanceVihcle;
}
catch
{
throw;
}
}
public List<VHMaintenanceVihcle> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
{
try
{
DataTable _dataTable;
// A take of zero or less returns the whole result through GetData and ignores skip. A positive
// take pages instead: take 20 with skip 40 calls GetDataRows(sql, 40, 20, ...).
if(take <=0 ||  (take==0 && skip==0))
{
 // The columns are a select list that may use alias A, for example "A.FK_Service, A.Note".
 string strSql = "SELECT " + columns  + " FROM " + schema  + ".[VHMaintenanceVihcle] A " + condition;
 _dataTable = _dataContext.GetData(strSql, parameters);
}
else
{
 string strSql = "SELECT " + columns  + " FROM " + schema  + ".[VHMaintenanceVihcle] A " + condition;
 _dataTable = _dataContext.GetDataRows(strSql, skip, take, parameters);
}
return _dataTable.ToList<VHMaintenanceVihcle>();
}
catch
{
throw;
}
}
public VHMaintenanceVihcle GetObject(string schema,Int32 FK_Service, String FK_Vihcle)
{
try
{
  // Looks up one row by the two key columns, passed as parameters.
  string strSql = "SELECT * FROM " + schema  + ".[VHMaintenanceVihcle] where FK_Service=@FK_Service and FK_Vihcle=@FK_Vihcle";
 DataTable _dataTable = _dataContext.GetData(strSql, "@FK_Service",FK_Service, "@FK_Vihcle",FK_Vihcle);
// Returns null when nothing matches; otherwise a single object is filled.
if (_dataTable.Rows.Count > 0)
{
VHMaintenanceVihcle _VHMaintenanceVihcle = new VHMaintenanceVihcle();
foreach(DataRow dr in _dataTable.Rows)
{
if (dr["FK_Service"]!=null && dr["FK_Service"]!=DBNull.Value)
{
_VHMaintenanceVihcle.FK_Service = Convert.ToInt32(dr["FK_Service"]);
}
if (dr["FK_Vihcle"]!=null && dr["FK_Vihcle"]!=DBNull.Value)
{
_VHMaintenanceVihcle.FK_Vihcle = Convert.ToString(dr["FK_Vihcle"]);
}
if (dr["ValueCycle"]!=null && dr["ValueCycle"]!=DBNull.Value)
{
_VHMaintenanceVihcle.ValueCycle = Convert.ToInt32(dr["ValueCycle"]);
}
if (dr["TimeLineType"]!=null && dr["TimeLineType"]!=DBNull.Value)
{
_VHMaintenanceVihcle.TimeLineType = Convert.ToInt32(dr["TimeLineType"]);
}
if (dr["Note"]!=null && dr["Note"]!=DBNull.Value)
{
_VHMaintenanceVihcle.Note = Convert.ToString(dr["Note"]);
}
// Stops after the first row, so if several rows match, only the first one returned is used.
break;
}
return _VHMaintenanceVihcle;
}
else
{
return null;
}
}
catch
{
throw;
}
}
public VHMaintenanceVihcle GetObject(string schema, string condition, params object[] parameters)
{
try
{
  // Several rows may match a free condition. Only the first is mapped, so add ORDER BY to the
  // condition when it matters which one.
  string strSql = "SELECT A.* FROM " + schema  + ".[VHMaintenanceVihcle] A " + condition;
 DataTable _dataTable = _dataContext.GetData(strSql, parameters);
if (_dataTable.Rows.Count > 0)
{
VHMaintenanceVihcle _VHMaintenanceVihcle = new VHMaintenanceVihcle();
foreach(DataRow dr in _dataTable.Rows)
{
if (dr["FK_Service"]!=null && dr["FK_Service"]!=DBNull.Value)
{
_VHMaintenanceVihcle.FK_Service = Convert.ToInt32(dr["FK_Service"]);
}
if (dr["FK_Vihcle"]!=null && dr["FK_Vihcle"]!=DBNull.Value)
{
_VHMaintenanceVihcle.FK_Vihcle = Convert.ToString(dr["FK_Vihcle"]);
}
if (dr["ValueCycle"]!=null && dr["ValueCycle"]!=DBNull.Value)
{
_VHMaintenanceVihcle.ValueCycle = Convert.ToInt32(dr["ValueCycle"]);
}
if (dr["TimeLineType"]!=null && dr["TimeLineType"]!=DBNull.Value)
{
_VHMaintenanceVihcle.TimeLineType = Convert.ToInt32(dr["TimeLineType"]);
}
if (dr["Note"]!=null && dr["Note"]!=DBNull.Value)
{
_VHMaintenanceVihcle.Note = Convert.ToString(dr["Note"]);
}
break;
}
return _VHMaintenanceVihcle;
}
else
{
return null;
}
}
catch
{
throw;
}
}
public VHMaintenanceVihcle GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
{
try
{
 string strSql = "SELECT " + columns  + " FROM " + schema  + ".[VHMaintenanceVihcle] A " + condition;
 DataTable  _dataTable = _dataContext.GetData(strSql, parameters);
// Returns null on an empty result; otherwise the conversion to one object is left to ToObject.
if (_dataTable.Rows.Count > 0)
{
return _dataTable.ToObject<VHMaintenanceVihcle>();
}
else
{
return null;
}
}
catch
{
throw;
}
}
public bool InsertOnSubmit(string schema, VHMaintenanceVihcle _VHMaintenanceVihcle)
{
try
{
  string strSql = "INSERT INTO " + schema  + ".[VHMaintenanceVihcle](FK_Service, FK_Vihcle, ValueCycle, TimeLineType, Note) VALUES(@FK_Service, @FK_Vihcle, @ValueCycle, @TimeLineType, @Note)";
 // Values are sent as name and value pairs matching the placeholders in the INSERT text.
 _dataContext.ExecuteNonQuery(strSql ,"@FK_Service",_VHMaintenanceVihcle.FK_Service, "@FK_Vihcle",_VHMaintenanceVihcle.FK_Vihcle, "@ValueCycle",_VHMaintenanceVihcle.ValueCycle, "@TimeLineType",_VHMaintenanceVihcle.TimeLineType, "@Note",_VHMaintenanceVihcle.Note);
 // Returns true whenever the statement completes; any failure reaches the caller as an exception,
 // never as false.
 return true;
}
catch
{
throw;
}
}
/// <summary>
/// Inserts one item at a time. An exception from one item ends the loop, and later items are not
/// attempted.
/// </summary>
public void InsertAllSubmit(string schema, List<VHMaintenanceVihcle> _VHMaintenanceVihcles)
{
foreach(VHMaintenanceVihcle _VHMaintenanceVihcle in _VHMaintenanceVihcles)
{
 InsertOnSubmit(schema, _VHMaintenanceVihcle);
}
}
/// <summary>
/// Changes only ValueCycle, TimeLineType and Note for the row matching the object's key pair, and
/// returns the count from ExecuteNonQuery.
/// </summary>
public int  Update(string schema, VHMaintenanceVihcle _VHMaintenanceVihcle)
{
try
{
string strSql = "UPDATE " + schema  + ".[VHMaintenanceVihcle] SET " ;
strSql += "ValueCycle=@ValueCycle, ";
strSql += "TimeLineType=@TimeLineType, ";
strSql += "Note=@Note ";
strSql += " WHERE FK_Service=@FK_Service and FK_Vihcle=@FK_Vihcle" ;
return _dataContext.ExecuteNonQuery(strSql,  "@ValueCycle",_VHMaintenanceVihcle.ValueCycle, "@TimeLineType",_VHMaintenanceVihcle.TimeLineType, "@Note",_VHMaintenanceVihcle.Note,"@FK_Service",_VHMaintenanceVihcle.FK_Service, "@FK_Vihcle",_VHMaintenanceVihcle.FK_Vihcle);
}
catch
{
throw;
}
}
/// <summary>
/// The counts from Update are discarded, so an item whose key matches no row passes unnoticed.
/// </summary>
public void UpdateAllSubmit(string schema, List<VHMaintenanceVihcle> _VHMaintenanceVihcles)
{
foreach(VHMaintenanceVihcle _VHMaintenanceVihcle in _VHMaintenanceVihcles)
{
 Update(schema, _VHMaintenanceVihcle);
}
}
/// <summary>
/// Also overwrites both key columns. The whole WHERE clause comes from the condition, so an empty
/// condition updates every row.
/// </summary>
public int  Update(string schema, VHMaintenanceVihcle _VHMaintenanceVihcle, string condition)
{
try
{
string strSql = "UPDATE " + schema  + ".[VHMaintenanceVihcle] SET " ;
strSql += "FK_Service=@FK_Service, ";
strSql += "FK_Vihcle=@FK_Vihcle, ";
strSql += "ValueCycle=@ValueCycle, ";
strSql += "TimeLineType=@TimeLineType, ";
strSql += "Note=@Note ";
strSql += " " + condition;
// Only these five parameters are sent, so the condition may use just these names. For example,
// "WHERE FK_Service=@FK_Service" matches on the object's own value.
return _dataContext.ExecuteNonQuery(strSql , "@FK_Service",_VHMaintenanceVihcle.FK_Service, "@FK_Vihcle",_VHMaintenanceVihcle.FK_Vihcle, "@ValueCycle",_VHMaintenanceVihcle.ValueCycle, "@TimeLineType",_VHMaintenanceVihcle.TimeLineType, "@Note",_VHMaintenanceVihcle.Note);
}
catch
{
throw;
}
}
/// <summary>
/// Deletes the row with the given key pair and returns the count from ExecuteNonQuery.
/// </summary>
public int  DeleteOnSubmit(string schema, Int32 FK_Service, String FK_Vihcle)
{
try
{
  string strSql = "DELETE FROM " + schema  + ".[VHMaintenanceVihcle] WHERE FK_Service=@FK_Service and FK_Vihcle=@FK_Vihcle";
return _dataContext.ExecuteNonQuery(strSql, "@FK_Service",FK_Service, "@FK_Vihcle",FK_Vihcle);
}
catch
{
throw;
}
}
public int  DeleteOnSubmit(string schema, VHMaintenanceVihcle _VHMaintenanceVihcle)
{
try
{
  string strSql = "DELETE FROM " + schema  + ".[VHMaintenanceVihcle] WHERE FK_Service=@FK_Service and FK_Vihcle=@FK_Vihcle";
// Only the two key properties of the object are used; the other fields play no part.
return _dataContext.ExecuteNonQuery(strSql, "@FK_Service",_VHMaintenanceVihcle.FK_Service, "@FK_Vihcle",_VHMaintenanceVihcle.FK_Vihcle);
}
catch
{
throw;
}
}
public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
{
try
{
  // The condition follows the table name with no alias; an empty condition deletes every row.
  string strSql = "DELETE FROM " + schema  + ".[VHMaintenanceVihcle] " + condition;
 return _dataContext.ExecuteNonQuery(strSql, parameters);
}
catch
{
throw;
}
}
/// <summary>
/// Deletes each item by its key pair in turn, discarding the counts. An exception stops the loop at
/// that item.
/// </summary>
public void DeleteAllSubmit(string schema, List<VHMaintenanceVihcle> _VHMaintenanceVihcles)
{
foreach(VHMaintenanceVihcle _VHMaintenanceVihcle in _VHMaintenanceVihcles)
{
 DeleteOnSubmit(schema, _VHMaintenanceVihcle);
}
}
}
}
