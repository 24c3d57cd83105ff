/*
 * Reads and writes rows of the IVStockInventoryItemLot table in a schema the caller names,
 * returning either raw DataTables or IVStockInventoryItemLot objects. Each query method builds its
 * SQL text from the schema, the bracketed table name and any caller-written condition or column
 * list, then hands it and its parameter values to the injected IDataContext. The hand-written
 * readers copy the twelve columns onto object properties and skip database nulls. The writers send
 * the same twelve properties as @-named parameters, passing both dates through ConvertDateString.
 * Apart from the data context given at construction, no state is kept between calls.
 */
using RestSharp;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
namespace TalneTor
{
  /// <summary>
  /// Implements IIVstockinventoryitemlot. The only per-call inputs are the schema and the
  /// arguments, so one instance can serve several schemas in turn.
  /// </summary>
  public class MIVstockinventoryitemlot : IIVstockinventoryitemlot
  {
    /// <summary>
    /// Every query and command goes through this context. It is set once in the constructor and
    /// never replaced.
    /// </summary>
    private IDataContext _dataContext;
    /// <summary>
    /// The context is stored as given and never checked for null. A null context surfaces only when
    /// a method first calls through it.
    /// </summary>
    public MIVstockinventoryitemlot(IDataContext dataContext)
    {
      _dataContext = dataContext;
    }
    /// <summary>
    /// Returns every row and column of the table, unfiltered and in whatever order the database
    /// yields. The catch rethrows unchanged, so any exception from the data context reaches the
    /// caller with its stack trace intact.
    /// </summary>
    public DataTable GetDataTable(string schema)
    {
      DataTable dt;
      // The schema is joined into the SQL text as-is, not sent as a parameter. It must therefore
      // already be a valid schema name, for example dbo, giving dbo.[IVStockInventoryItemLot].
      string strSql = "SELECT * FROM " + schema + ".[IVStockInventoryItemLot]";
      try
      {
         dt = _dataContext.GetData(strSql);
        return dt;
      }
      catch
      {
        throw;
      }
    }
    public DataTable GetDataTable(string schema, string condition, params object[] parameters)
    {
      DataTable dt;
      // No alias is given to the table here, so a condition written against A, as the other
      // conditional readers allow, will not resolve. The condition must carry its own WHERE or
      // ORDER BY keyword, since only a space separates it from the table name.
      string strSql = "SELECT * FROM " + schema + ".[IVStockInventoryItemLot] " + condition;
      try
      {
         dt = _dataContext.GetData(strSql,parameters);
        return dt;
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Loads every row and maps each one by hand into a new IVStockInventoryItemLot. An empty table
    /// yields an empty list, never null.
    /// </summary>
    public List<IVStockInventoryItemLot> GetListObject(string schema)
    {
      List<IVStockInventoryItemLot> lst = new List<IVStockInventoryItemLot>();
      DataTable dt;
      string strSql = "SELECT * FROM " + schema + ".[IVStockInventoryItemLot]";
      try
      {
                dt = _dataContext.GetData(strSql);
        // Each DataRow produces exactly one object. The list therefore has the same count and
        // order as dt.Rows.
        foreach (DataRow dr in dt.Rows)
        {
          IVStockInventoryItemLot _IVStockInventoryItemLot = new IVStockInventoryItemLot();
          // Indexing a DataRow by a name the table lacks throws ArgumentException, so the result
          // must contain every column tested below. A DBNull value skips the assignment, and the
          // property keeps whatever default the new object was given.
          if(dr["StockInventoryLotId"] != null && dr["StockInventoryLotId"] != DBNull.Value)
          {
                  // Guid columns are cast directly rather than converted. A column of any other
                  // stored type raises InvalidCastException here, while the Convert calls below
                  // accept compatible types.
                  _IVStockInventoryItemLot.StockInventoryLotId = (Guid)dr["StockInventoryLotId"];
          }
          if(dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.FK_StockId = (Guid)dr["FK_StockId"];
          }
          if(dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.FK_InventoryItemId = (Guid)dr["FK_InventoryItemId"];
          }
          if(dr["Lot"] != null && dr["Lot"] != DBNull.Value)
          {
                  // Convert.ToString is used for the text columns, so a non-string value in Lot is
                  // turned into its string form instead of failing.
                  _IVStockInventoryItemLot.Lot = Convert.ToString(dr["Lot"]);
          }
          if(dr["LotDate"] != null && dr["LotDate"] != DBNull.Value)
          {
                  // LotDate and CreateDate are read back with Convert.ToDateTime. On insert and
                  // update they are sent through ConvertDateString instead.
                  _IVStockInventoryItemLot.LotDate = Convert.ToDateTime(dr["LotDate"]);
          }
          if(dr["InitQuantity"] != null && dr["InitQuantity"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.InitQuantity = Convert.ToDecimal(dr["InitQuantity"]);
          }
          if(dr["InQuantity"] != null && dr["InQuantity"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.InQuantity = Convert.ToDecimal(dr["InQuantity"]);
          }
          if(dr["OutQuantity"] != null && dr["OutQuantity"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.OutQuantity = Convert.ToDecimal(dr["OutQuantity"]);
          }
          if(dr["DataPeriod"] != null && dr["DataPeriod"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.DataPeriod = Convert.ToString(dr["DataPeriod"]);
          }
          if(dr["FK_StockInventoryStatusId"] != null && dr["FK_StockInventoryStatusId"] != DBNull.Value)
          {
                  // FK_StockInventoryStatusId is the only integer column. A stored value outside
                  // the Int32 range makes Convert.ToInt32 throw OverflowException.
                  _IVStockInventoryItemLot.FK_StockInventoryStatusId = Convert.ToInt32(dr["FK_StockInventoryStatusId"]);
          }
          if(dr["RefId"] != null && dr["RefId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.RefId = (Guid)dr["RefId"];
          }
          if(dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
          }
          // The object is added only after all twelve columns are handled. A cast failure on any
          // row aborts the whole call, and no partial list is returned.
          lst.Add(_IVStockInventoryItemLot);
        }
        return lst;
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Same mapping as the unfiltered overload, but the rows come from a query shaped by the
    /// caller's condition and bound parameters.
    /// </summary>
    public  List<IVStockInventoryItemLot> GetListObject(string schema, string condition, params object[] parameters)
    {
      List<IVStockInventoryItemLot> lst = new List<IVStockInventoryItemLot>();
      DataTable dt;
      // Selecting A.* keeps only this table's columns even when the condition adds a JOIN, so the
      // column lookups below still match. The condition may refer to the alias A.
      string strSql = "SELECT A.* FROM " + schema + ".[IVStockInventoryItemLot] A " + condition;
      try
      {
                dt = _dataContext.GetData(strSql,parameters);
        foreach (DataRow dr in dt.Rows)
        {
          IVStockInventoryItemLot _IVStockInventoryItemLot = new IVStockInventoryItemLot();
          if(dr["StockInventoryLotId"] != null && dr["StockInventoryLotId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.StockInventoryLotId = (Guid)dr["StockInventoryLotId"];
          }
          if(dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.FK_StockId = (Guid)dr["FK_StockId"];
          }
          if(dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.FK_InventoryItemId = (Guid)dr["FK_InventoryItemId"];
          }
          if(dr["Lot"] != null && dr["Lot"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.Lot = Convert.ToString(dr["Lot"]);
          }
          if(dr["LotDate"] != null && dr["LotDate"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.LotDate = Convert.ToDateTime(dr["LotDate"]);
          }
          if(dr["InitQuantity"] != null && dr["InitQuantity"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.InitQuantity = Convert.ToDecimal(dr["InitQuantity"]);
          }
          if(dr["InQuantity"] != null && dr["InQuantity"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.InQuantity = Convert.ToDecimal(dr["InQuantity"]);
          }
          if(dr["OutQuantity"] != null && dr["OutQuantity"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.OutQuantity = Convert.ToDecimal(dr["OutQuantity"]);
          }
          if(dr["DataPeriod"] != null && dr["DataPeriod"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.DataPeriod = Convert.ToString(dr["DataPeriod"]);
          }
          if(dr["FK_StockInventoryStatusId"] != null && dr["FK_StockInventoryStatusId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.FK_StockInventoryStatusId = Convert.ToInt32(dr["FK_StockInventoryStatusId"]);
          }
          if(dr["RefId"] != null && dr["RefId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.RefId = (Guid)dr["RefId"];
          }
          if(dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
          }
          lst.Add(_IVStockInventoryItemLot);
        }
        return lst;
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Returns selected columns, optionally one page of them. Mapping is done by the ToList
    /// extension, not by the hand-written column checks used elsewhere.
    /// </summary>
    public List<IVStockInventoryItemLot> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
    {
      List<IVStockInventoryItemLot> lst;
      DataTable dt;
      try
      {
        // When take is zero or negative, skip is ignored and every matching row is fetched. For
        // example, take 0 with skip 40 still runs the plain GetData query.
        if(take <= 0 || (take == 0 && skip ==0)){
          string strSql = "SELECT "+columns+" FROM " + schema + ".[IVStockInventoryItemLot] A " + condition;
                dt =  _dataContext.GetData(strSql,parameters);
        }else{
         string strSql = "SELECT "+columns+" FROM " + schema + ".[IVStockInventoryItemLot] A " + condition;
                // A positive take pages through GetDataRows. For example, take 20 and skip 40
                // passes 40 then 20 together with the same SQL. Which rows form the page depends
                // on any ORDER BY the condition supplies.
                dt =  _dataContext.GetDataRows(strSql,skip,take,parameters);
        }
        // The column list is free text, such as "A.Lot, A.LotDate". The rows handed to ToList
        // therefore hold only the columns the caller chose.
        lst = dt.ToList<IVStockInventoryItemLot>();
        return lst;
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Looks up one lot by its StockInventoryLotId. It returns a new object when a row matches and
    /// null when none does.
    /// </summary>
    public IVStockInventoryItemLot GetObject(string schema, Guid StockInventoryLotId)
    {
      DataTable dt;
      string strSql = "SELECT * FROM " + schema + ".[IVStockInventoryItemLot] where StockInventoryLotId=@StockInventoryLotId";
      try
      {
         // The key travels as a named parameter, "@StockInventoryLotId" followed by its value.
         // This matches the name used in the SQL text.
         dt = _dataContext.GetData(strSql, "@StockInventoryLotId",  StockInventoryLotId);
        if (dt.Rows.Count > 0)
        {
          IVStockInventoryItemLot _IVStockInventoryItemLot = new IVStockInventoryItemLot();
          // The loop maps the first row and then breaks. Any further rows, should the key repeat,
          // are ignored.
          foreach (DataRow dr in dt.Rows)
          {
          if(dr["StockInventoryLotId"] != null && dr["StockInventoryLotId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.StockInventoryLotId = (Guid)dr["StockInventoryLotId"];
          }
          if(dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.FK_StockId = (Guid)dr["FK_StockId"];
          }
          if(dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.FK_InventoryItemId = (Guid)dr["FK_InventoryItemId"];
          }
          if(dr["Lot"] != null && dr["Lot"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.Lot = Convert.ToString(dr["Lot"]);
          }
          if(dr["LotDate"] != null && dr["LotDate"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.LotDate = Convert.ToDateTime(dr["LotDate"]);
          }
          if(dr["InitQuantity"] != null && dr["InitQuantity"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.InitQuantity = Convert.ToDecimal(dr["InitQuantity"]);
          }
          if(dr["InQuantity"] != null && dr["InQuantity"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.InQuantity = Convert.ToDecimal(dr["InQuantity"]);
          }
          if(dr["OutQuantity"] != null && dr["OutQuantity"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.OutQuantity = Convert.ToDecimal(dr["OutQuantity"]);
          }
          if(dr["DataPeriod"] != null && dr["DataPeriod"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.DataPeriod = Convert.ToString(dr["DataPeriod"]);
          }
          if(dr["FK_StockInventoryStatusId"] != null && dr["FK_StockInventoryStatusId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.FK_StockInventoryStatusId = Convert.ToInt32(dr["FK_StockInventoryStatusId"]);
          }
          if(dr["RefId"] != null && dr["RefId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.RefId = (Guid)dr["RefId"];
          }
          if(dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
          }
            // Leaving after one pass makes the foreach act as a take-first. Without this break,
            // later rows would overwrite earlier values field by field, and any field null in a
            // later row would keep the earlier value.
            break;
          }
          return _IVStockInventoryItemLot;       
        }
        // Reached only when the query returned no rows. Callers must therefore handle a null
        // result.
        return null;
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Returns the first row matching a caller-written condition, or null when no row matches.
    /// </summary>
    public IVStockInventoryItemLot GetObject(string schema, string condition, params object[] parameters)
    {
      DataTable dt;
      // With no ORDER BY in the condition, which row counts as first is left to the database.
      // Callers that need a specific row should order or narrow the condition.
      string strSql = "SELECT A.* FROM " + schema + ".[IVStockInventoryItemLot] A " + condition;
      try
      {
         dt = _dataContext.GetData(strSql, parameters);
        if (dt.Rows.Count > 0)
        {
          IVStockInventoryItemLot _IVStockInventoryItemLot = new IVStockInventoryItemLot();
          foreach (DataRow dr in dt.Rows)
          {
          if(dr["StockInventoryLotId"] != null && dr["StockInventoryLotId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.StockInventoryLotId = (Guid)dr["StockInventoryLotId"];
          }
          if(dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.FK_StockId = (Guid)dr["FK_StockId"];
          }
          if(dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.FK_InventoryItemId = (Guid)dr["FK_InventoryItemId"];
          }
          if(dr["Lot"] != null && dr["Lot"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.Lot = Convert.ToString(dr["Lot"]);
          }
          if(dr["LotDate"] != null && dr["LotDate"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.LotDate = Convert.ToDateTime(dr["LotDate"]);
          }
          if(dr["InitQuantity"] != null && dr["InitQuantity"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.InitQuantity = Convert.ToDecimal(dr["InitQuantity"]);
          }
          if(dr["InQuantity"] != null && dr["InQuantity"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.InQuantity = Convert.ToDecimal(dr["InQuantity"]);
          }
          if(dr["OutQuantity"] != null && dr["OutQuantity"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.OutQuantity = Convert.ToDecimal(dr["OutQuantity"]);
          }
          if(dr["DataPeriod"] != null && dr["DataPeriod"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.DataPeriod = Convert.ToString(dr["DataPeriod"]);
          }
          if(dr["FK_StockInventoryStatusId"] != null && dr["FK_StockInventoryStatusId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.FK_StockInventoryStatusId = Convert.ToInt32(dr["FK_StockInventoryStatusId"]);
          }
          if(dr["RefId"] != null && dr["RefId"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.RefId = (Guid)dr["RefId"];
          }
          if(dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
          {
                  _IVStockInventoryItemLot.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
          }
            break;
          }
          return _IVStockInventoryItemLot;       
        }
        return null;
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Single-object counterpart of GetListObjectLimit. It takes a column list and a condition but
    /// no paging.
    /// </summary>
    public IVStockInventoryItemLot GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
    {
      DataTable dt;
      // Both columns and condition are placed in the SQL text verbatim. The alias A is available
      // to each of them.
      string strSql = "SELECT "+columns+" FROM " + schema + ".[IVStockInventoryItemLot] A " + condition;
      try
      {
         dt = _dataContext.GetData(strSql, parameters);
        if (dt.Rows.Count > 0)
        {
            // Conversion of the table into one object is left to the ToObject extension. This
            // method only guarantees that at least one row exists before calling it.
            return dt.ToObject<IVStockInventoryItemLot>();
        }
        return null;
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Inserts one lot with all twelve columns, including the caller-supplied key. No key is
    /// generated here, so the object must already carry its StockInventoryLotId.
    /// </summary>
    public bool InsertOnSubmit(string schema, IVStockInventoryItemLot _IVStockInventoryItemLot)
    {
      string strSql = "INSERT INTO " + schema + ".[IVStockInventoryItemLot](StockInventoryLotId, FK_StockId, FK_InventoryItemId, Lot, LotDate, InitQuantity, InQuantity, OutQuantity, DataPeriod, FK_StockInventoryStatusId, RefId, CreateDate) VALUES(@StockInventoryLotId, @FK_StockId, @FK_InventoryItemId, @Lot, @LotDate, @InitQuantity, @InQuantity, @OutQuantity, @DataPeriod, @FK_StockInventoryStatusId, @RefId, @CreateDate)";
      try
      {
              // The two date properties pass through ConvertDateString before binding, while every
              // other property is bound as it stands. The parameter names must match the VALUES
              // list one for one.
              _dataContext.ExecuteNonQuery(strSql,"@StockInventoryLotId", _IVStockInventoryItemLot.StockInventoryLotId ,"@FK_StockId", _IVStockInventoryItemLot.FK_StockId ,"@FK_InventoryItemId", _IVStockInventoryItemLot.FK_InventoryItemId ,"@Lot", _IVStockInventoryItemLot.Lot ,"@LotDate", _dataContext.ConvertDateString(_IVStockInventoryItemLot.LotDate)  ,"@InitQuantity", _IVStockInventoryItemLot.InitQuantity ,"@InQuantity", _IVStockInventoryItemLot.InQuantity ,"@OutQuantity", _IVStockInventoryItemLot.OutQuantity ,"@DataPeriod", _IVStockInventoryItemLot.DataPeriod ,"@FK_StockInventoryStatusId", _IVStockInventoryItemLot.FK_StockInventoryStatusId ,"@RefId", _IVStockInventoryItemLot.RefId ,"@CreateDate", _dataContext.ConvertDateString(_IVStockInventoryItemLot.CreateDate)  ); 
        // True is returned whenever ExecuteNonQuery does not throw. Failures reach the caller only
        // as exceptions, never as false.
        return true;
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Inserts the items one call at a time, in list order. A null list throws at the foreach, and
    /// an exception on one item stops the loop, so the items after it are not inserted.
    /// </summary>
    public void InsertAllSubmit(string schema, List<IVStockInventoryItemLot> _IVStockInventoryItemLots)
    {
            foreach (IVStockInventoryItemLot _IVStockInventoryItemLot in _IVStockInventoryItemLots) 
            {
                InsertOnSubmit(schema, _IVStockInventoryItemLot);
            }
    }
    /// <summary>
    /// Overwrites every non-key column of the row whose StockInventoryLotId equals the object's
    /// key. It returns whatever ExecuteNonQuery reports.
    /// </summary>
    public int Update(string schema, IVStockInventoryItemLot _IVStockInventoryItemLot)
    {
      // The key appears only in the WHERE clause. This overload cannot change a lot's identifier.
      string strSql = "UPDATE " + schema + ".[IVStockInventoryItemLot] SET FK_StockId=@FK_StockId, FK_InventoryItemId=@FK_InventoryItemId, Lot=@Lot, LotDate=@LotDate, InitQuantity=@InitQuantity, InQuantity=@InQuantity, OutQuantity=@OutQuantity, DataPeriod=@DataPeriod, FK_StockInventoryStatusId=@FK_StockInventoryStatusId, RefId=@RefId, CreateDate=@CreateDate WHERE StockInventoryLotId=@StockInventoryLotId";
      try
      {
              // The key parameter is passed last, while the SQL names it last in the WHERE. The
              // binding relies on the @ names matching, not on argument order alone.
              return _dataContext.ExecuteNonQuery(strSql,"@FK_StockId", _IVStockInventoryItemLot.FK_StockId ,"@FK_InventoryItemId", _IVStockInventoryItemLot.FK_InventoryItemId ,"@Lot", _IVStockInventoryItemLot.Lot ,"@LotDate", _dataContext.ConvertDateString(_IVStockInventoryItemLot.LotDate)  ,"@InitQuantity", _IVStockInventoryItemLot.InitQuantity ,"@InQuantity", _IVStockInventoryItemLot.InQuantity ,"@OutQuantity", _IVStockInventoryItemLot.OutQuantity ,"@DataPeriod", _IVStockInventoryItemLot.DataPeriod ,"@FK_StockInventoryStatusId", _IVStockInventoryItemLot.FK_StockInventoryStatusId ,"@RefId", _IVStockInventoryItemLot.RefId ,"@CreateDate", _dataContext.ConvertDateString(_IVStockInventoryItemLot.CreateDate) ,"@StockInventoryLotId", _IVStockInventoryItemLot.StockInventoryLotId );
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Calls Update once per item and discards each returned count. An exception on one item stops
    /// the rest of the loop.
    /// </summary>
    public void UpdateAllSubmit(string schema, List<IVStockInventoryItemLot> _IVStockInventoryItemLots)
    {
            foreach (IVStockInventoryItemLot _IVStockInventoryItemLot in _IVStockInventoryItemLots) 
            {
                Update(schema, _IVStockInventoryItemLot);
            }
    }
    /// <summary>
    /// Writes all twelve properties, including StockInventoryLotId, to every row selected by the
    /// caller's condition. It returns ExecuteNonQuery's result.
    /// </summary>
    public int Update(string schema, IVStockInventoryItemLot _IVStockInventoryItemLot, string condition)
    {
      // The condition is appended directly after the SET list, so it must begin with WHERE. An
      // empty condition leaves no WHERE at all, and every row in the table is set to these values.
      string strSql = "UPDATE " + schema + ".[IVStockInventoryItemLot] SET StockInventoryLotId=@StockInventoryLotId, FK_StockId=@FK_StockId, FK_InventoryItemId=@FK_InventoryItemId, Lot=@Lot, LotDate=@LotDate, InitQuantity=@InitQuantity, InQuantity=@InQuantity, OutQuantity=@OutQuantity, DataPeriod=@DataPeriod, FK_StockInventoryStatusId=@FK_StockInventoryStatusId, RefId=@RefId, CreateDate=@CreateDate " + condition + "";
      try
      {
              // Only the twelve column parameters are bound. A condition can use those same names,
              // for example WHERE StockInventoryLotId=@StockInventoryLotId, but cannot introduce
              // parameters of its own.
              return _dataContext.ExecuteNonQuery(strSql,"@StockInventoryLotId", _IVStockInventoryItemLot.StockInventoryLotId ,"@FK_StockId", _IVStockInventoryItemLot.FK_StockId ,"@FK_InventoryItemId", _IVStockInventoryItemLot.FK_InventoryItemId ,"@Lot", _IVStockInventoryItemLot.Lot ,"@LotDate", _dataContext.ConvertDateString(_IVStockInventoryItemLot.LotDate)  ,"@InitQuantity", _IVStockInventoryItemLot.InitQuantity ,"@InQuantity", _IVStockInventoryItemLot.InQuantity ,"@OutQuantity", _IVStockInventoryItemLot.OutQuantity ,"@DataPeriod", _IVStockInventoryItemLot.DataPeriod ,"@FK_StockInventoryStatusId", _IVStockInventoryItemLot.FK_StockInventoryStatusId ,"@RefId", _IVStockInventoryItemLot.RefId ,"@CreateDate", _dataContext.ConvertDateString(_IVStockInventoryItemLot.CreateDate) );
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Deletes the row with this key and returns ExecuteNonQuery's result. A key with no matching
    /// row throws nothing in the shown code.
    /// </summary>
    public int DeleteOnSubmit(string schema, Guid StockInventoryLotId)
    {
      string strSql = "DELETE FROM " + schema + ".[IVStockInventoryItemLot] WHERE StockInventoryLotId=@StockInventoryLotId";
      try
      {
              return _dataContext.ExecuteNonQuery(strSql,"@StockInventoryLotId", StockInventoryLotId );
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Same delete as the Guid overload, but it reads the key from the object. None of the object's
    /// other properties affect which row is removed.
    /// </summary>
    public int DeleteOnSubmit(string schema, IVStockInventoryItemLot _IVStockInventoryItemLot)
    {
      string strSql = "DELETE FROM " + schema + ".[IVStockInventoryItemLot] WHERE StockInventoryLotId=@StockInventoryLotId";
      try
      {
              return _dataContext.ExecuteNonQuery(strSql,"@StockInventoryLotId", _IVStockInventoryItemLot.StockInventoryLotId );
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Deletes by a caller-written condition with its own bound parameters, given as name and value
    /// pairs.
    /// </summary>
    public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
    {
      // The condition follows the table name directly and needs its own WHERE. An empty condition
      // leaves a DELETE with no filter, which removes every row of the table.
      string strSql = "DELETE FROM " + schema + ".[IVStockInventoryItemLot] " + condition + "";
      try
      {
              return _dataContext.ExecuteNonQuery(strSql, parameters);
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Deletes each item by its key, one call per item and in list order. Return counts are
    /// discarded, and an exception stops the loop before the remaining items are deleted.
    /// </summary>
    public void DeleteAllSubmit(string schema, List<IVStockInventoryItemLot> _IVStockInventoryItemLots)
    {
            foreach (IVStockInventoryItemLot _IVStockInventoryItemLot in _IVStockInventoryItemLots) 
            {
                DeleteOnSubmit(schema, _IVStockInventoryItemLot);
            }
    }
  }
}
