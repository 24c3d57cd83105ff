/*
 * Provides SQL access to the IVNVLIssueDetail table as ElleDor.IVNVLIssueDetail objects keyed by
 * the Guid DetailId, inside a schema chosen per call. Statements are assembled by concatenating
 * the schema, and optionally a column list or trailing condition, around fixed SQL text. Reads
 * return DataTables from GetData, typed objects from Query or QuerySingle, or DataTables mapped by
 * MapperExtensionClass in the Limit methods. Writes pass sixteen column values as
 * placeholder/value pairs to ExecuteNonQuery, converting only ExpiryDate with ConvertDateString.
 * Batch methods loop over a list and call the single-row method for each element.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MIVnvlissuedetail : IIVnvlissuedetail
    {
        /// <summary>
        /// The sole collaborator, supplied at construction; the class holds no cache or other state
        /// of its own.
        /// </summary>
        private IDataContext _dataContext;

        public MIVnvlissuedetail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The result is every detail row in the schema's table, for example all of
                // dbo.[IVNVLIssueDetail], with no filtering.
                string sSQL = "SELECT * FROM " + schema + ".[IVNVLIssueDetail]";
                return _dataContext.GetData(sSQL);
            }
            catch
            {
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition,params object[] parameters)
        {
            try
            {
                string sSQL = "SELECT * FROM " + schema + ".[IVNVLIssueDetail] " + condition;
                return _dataContext.GetData(sSQL,parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<ElleDor.IVNVLIssueDetail> GetListObject(string schema)
        {
            try
            {
                 string sSQL = "SELECT A.* FROM " + schema + ".[IVNVLIssueDetail] A";
                 
                 // A null second argument runs the statement without parameters and returns all
                 // detail rows as a list.
                 return _dataContext.Query<ElleDor.IVNVLIssueDetail>(sSQL,null).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Here the table is aliased A, so condition may say A.FK_IssueId. SqlParamBuilder.Build
        /// converts parameters before Query runs.
        /// </summary>
        public List<ElleDor.IVNVLIssueDetail> GetListObject(string schema,string condition,params object[] parameters)
        {
            try
            {
                 string sSQL = "SELECT A.* FROM " + schema + ".[IVNVLIssueDetail] A " + condition;
                 
                 var sqlParams = SqlParamBuilder.Build(parameters);
                 return _dataContext.Query<ElleDor.IVNVLIssueDetail>(sSQL,sqlParams).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// columns is inserted as given between SELECT and FROM, for example A.DetailId,
        /// A.Quantity, and only those columns reach the mapper.
        /// </summary>
        public List<ElleDor.IVNVLIssueDetail> GetListObjectLimit(string schema,string columns,string condition,int take,int skip,params object[] parameters)
        {
			try
			{
                DataTable _DataTable;
                // Any take of zero or less ignores skip and returns all matching rows; take 0 with
                // skip 10 behaves like no paging. A positive take always goes to GetDataRows.
                if (take <= 0 || take == 0 && skip == 0)
                {
                    string sSQL = "SELECT " + columns + " FROM " + schema + ".[IVNVLIssueDetail] A " + condition;
                    _DataTable = _dataContext.GetData(sSQL, parameters);
                }
                else
                {
                    string sSQL = "SELECT " + columns + " FROM " + schema + ".[IVNVLIssueDetail] A " + condition;
                    // skip precedes take in this call, so take 20, skip 40 is passed as (sSQL, 40,
                    // 20, parameters).
                    _DataTable = _dataContext.GetDataRows(sSQL, skip, take, parameters);
                }
                // Both branches produce a DataTable, and the same mapping turns it into the
                // returned list.
                return MapperExtensionClass.ToList<ElleDor.IVNVLIssueDetail>(_DataTable);
			}
			catch
			{
				throw;
			}
        }
        public ElleDor.IVNVLIssueDetail GetObject(string schema, Guid DetailId)
        {
            try
            {
                string sSQL = "SELECT A.* FROM " + schema + ".[IVNVLIssueDetail] A WHERE DetailId=@DetailId ";
                
                // The anonymous object's DetailId property binds to @DetailId. Whatever happens
                // for a missing key is decided inside QuerySingle.
                return _dataContext.QuerySingle<ElleDor.IVNVLIssueDetail>(sSQL, new { @DetailId = DetailId});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// condition should match exactly one detail row because a single object is requested;
        /// parameters pass through SqlParamBuilder.Build.
        /// </summary>
        public ElleDor.IVNVLIssueDetail GetObject(string schema,string condition,params object[] parameters)
        {
            try
            {
                string sSQL = "SELECT A.* FROM " + schema + ".[IVNVLIssueDetail] A " + condition;
                var sqlParams = SqlParamBuilder.Build(parameters);
                return _dataContext.QuerySingle<ElleDor.IVNVLIssueDetail>(sSQL, sqlParams);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null on an empty result rather than an empty object, so callers must check
        /// before reading fields.
        /// </summary>
        public ElleDor.IVNVLIssueDetail GetObjectLimit(string schema,string columns,string condition,params object[] parameters)
        {
            try
            {
                string sSQL = "SELECT " + columns + " FROM " + schema + ".[IVNVLIssueDetail] A " + condition;
                DataTable _DataTable = _dataContext.GetData(sSQL, parameters);
                if (_DataTable.Rows.Count > 0)
                    return MapperExtensionClass.ToObject<ElleDor.IVNVLIssueDetail>(_DataTable);
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// DetailId must be set by the caller. TotalPrice is stored as supplied and is not computed
        /// from Quantity and Price here. ExpiryDate is the only value converted with
        /// ConvertDateString. The method returns true whenever ExecuteNonQuery completes.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.IVNVLIssueDetail _IVNVLIssueDetail)
        {
            try
            {
                string sSQL = "INSERT INTO " + schema + ".[IVNVLIssueDetail](DetailId, FK_IssueId, FK_InventoryItem, LotNo, ExpiryDate, Quantity, UnitName, Price, TotalPrice, FK_GLProductionOrder, FK_TransactionOutDetailId, Note, LineNumber, FK_POLinkId, Source, BomQty) VALUES(@DetailId, @FK_IssueId, @FK_InventoryItem, @LotNo, @ExpiryDate, @Quantity, @UnitName, @Price, @TotalPrice, @FK_GLProductionOrder, @FK_TransactionOutDetailId, @Note, @LineNumber, @FK_POLinkId, @Source, @BomQty)";
                
                _dataContext.ExecuteNonQuery(sSQL,
                new object[] { "@DetailId",_IVNVLIssueDetail.DetailId,
				 "@FK_IssueId",_IVNVLIssueDetail.FK_IssueId,
				 "@FK_InventoryItem",_IVNVLIssueDetail.FK_InventoryItem,
				 "@LotNo",_IVNVLIssueDetail.LotNo,
				 "@ExpiryDate",_dataContext.ConvertDateString(_IVNVLIssueDetail.ExpiryDate),
				 "@Quantity",_IVNVLIssueDetail.Quantity,
				 "@UnitName",_IVNVLIssueDetail.UnitName,
				 "@Price",_IVNVLIssueDetail.Price,
				 "@TotalPrice",_IVNVLIssueDetail.TotalPrice,
				 "@FK_GLProductionOrder",_IVNVLIssueDetail.FK_GLProductionOrder,
				 "@FK_TransactionOutDetailId",_IVNVLIssueDetail.FK_TransactionOutDetailId,
				 "@Note",_IVNVLIssueDetail.Note,
				 "@LineNumber",_IVNVLIssueDetail.LineNumber,
				 "@FK_POLinkId",_IVNVLIssueDetail.FK_POLinkId,
				 "@Source",_IVNVLIssueDetail.Source,
				 "@BomQty",_IVNVLIssueDetail.BomQty });
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts lines one by one in list order. A failing line stops the loop, and earlier lines
        /// remain inserted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.IVNVLIssueDetail> _IVNVLIssueDetails)
        {
            foreach (ElleDor.IVNVLIssueDetail _IVNVLIssueDetail in _IVNVLIssueDetails)
            {
                InsertOnSubmit(schema, _IVNVLIssueDetail);
            }
        }
        /// <summary>
        /// Overwrites all fifteen non-key columns of the row with this DetailId, including
        /// FK_IssueId, and returns ExecuteNonQuery's int unchanged.
        /// </summary>
        public int Update(string schema, ElleDor.IVNVLIssueDetail _IVNVLIssueDetail)
        {
            try
            {
                string sSQL = "UPDATE " + schema + ".[IVNVLIssueDetail] SET FK_IssueId=@FK_IssueId, FK_InventoryItem=@FK_InventoryItem, LotNo=@LotNo, ExpiryDate=@ExpiryDate, Quantity=@Quantity, UnitName=@UnitName, Price=@Price, TotalPrice=@TotalPrice, FK_GLProductionOrder=@FK_GLProductionOrder, FK_TransactionOutDetailId=@FK_TransactionOutDetailId, Note=@Note, LineNumber=@LineNumber, FK_POLinkId=@FK_POLinkId, Source=@Source, BomQty=@BomQty WHERE DetailId=@DetailId";
                
                return _dataContext.ExecuteNonQuery(sSQL,
                new object[] {
				 "@FK_IssueId",_IVNVLIssueDetail.FK_IssueId,
				 "@FK_InventoryItem",_IVNVLIssueDetail.FK_InventoryItem,
				 "@LotNo",_IVNVLIssueDetail.LotNo,
				 "@ExpiryDate",_dataContext.ConvertDateString(_IVNVLIssueDetail.ExpiryDate),
				 "@Quantity",_IVNVLIssueDetail.Quantity,
				 "@UnitName",_IVNVLIssueDetail.UnitName,
				 "@Price",_IVNVLIssueDetail.Price,
				 "@TotalPrice",_IVNVLIssueDetail.TotalPrice,
				 "@FK_GLProductionOrder",_IVNVLIssueDetail.FK_GLProductionOrder,
				 "@FK_TransactionOutDetailId",_IVNVLIssueDetail.FK_TransactionOutDetailId,
				 "@Note",_IVNVLIssueDetail.Note,
				 "@LineNumber",_IVNVLIssueDetail.LineNumber,
				 "@FK_POLinkId",_IVNVLIssueDetail.FK_POLinkId,
				 "@Source",_IVNVLIssueDetail.Source,
				 "@BomQty",_IVNVLIssueDetail.BomQty,
				 "@DetailId",_IVNVLIssueDetail.DetailId });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each line is updated individually, and the per-line results are discarded.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.IVNVLIssueDetail> _IVNVLIssueDetails)
        {
            foreach (ElleDor.IVNVLIssueDetail _IVNVLIssueDetail in _IVNVLIssueDetails)
            {
                Update(schema, _IVNVLIssueDetail);
            }
        }
        /// <summary>
        /// DetailId is part of SET here, so every row matched by condition receives the same
        /// DetailId and values. condition should start with WHERE, and an empty condition affects
        /// every row.
        /// </summary>
        public int Update(string schema,ElleDor.IVNVLIssueDetail _IVNVLIssueDetail ,string condition)
        {
			try
			{
                string sSQL = "UPDATE " + schema + ".[IVNVLIssueDetail] SET DetailId=@DetailId, FK_IssueId=@FK_IssueId, FK_InventoryItem=@FK_InventoryItem, LotNo=@LotNo, ExpiryDate=@ExpiryDate, Quantity=@Quantity, UnitName=@UnitName, Price=@Price, TotalPrice=@TotalPrice, FK_GLProductionOrder=@FK_GLProductionOrder, FK_TransactionOutDetailId=@FK_TransactionOutDetailId, Note=@Note, LineNumber=@LineNumber, FK_POLinkId=@FK_POLinkId, Source=@Source, BomQty=@BomQty " + condition;
                
                return _dataContext.ExecuteNonQuery(sSQL,
                new object[] { "@DetailId",_IVNVLIssueDetail.DetailId,
				 "@FK_IssueId",_IVNVLIssueDetail.FK_IssueId,
				 "@FK_InventoryItem",_IVNVLIssueDetail.FK_InventoryItem,
				 "@LotNo",_IVNVLIssueDetail.LotNo,
				 "@ExpiryDate",_dataContext.ConvertDateString(_IVNVLIssueDetail.ExpiryDate),
				 "@Quantity",_IVNVLIssueDetail.Quantity,
				 "@UnitName",_IVNVLIssueDetail.UnitName,
				 "@Price",_IVNVLIssueDetail.Price,
				 "@TotalPrice",_IVNVLIssueDetail.TotalPrice,
				 "@FK_GLProductionOrder",_IVNVLIssueDetail.FK_GLProductionOrder,
				 "@FK_TransactionOutDetailId",_IVNVLIssueDetail.FK_TransactionOutDetailId,
				 "@Note",_IVNVLIssueDetail.Note,
				 "@LineNumber",_IVNVLIssueDetail.LineNumber,
				 "@FK_POLinkId",_IVNVLIssueDetail.FK_POLinkId,
				 "@Source",_IVNVLIssueDetail.Source,
				 "@BomQty",_IVNVLIssueDetail.BomQty });
			}
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Deletes a single line by key, returning the int from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid DetailId)
        {
            try
            {
                string sSQL = "DELETE FROM " + schema + ".[IVNVLIssueDetail] WHERE DetailId=@DetailId";
                return _dataContext.ExecuteNonQuery(sSQL, new object[] { "@DetailId", DetailId });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only DetailId from the object and runs the same DELETE as the Guid overload.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.IVNVLIssueDetail _IVNVLIssueDetail)
        {
            try
            {
                string sSQL = "DELETE FROM " + schema + ".[IVNVLIssueDetail] WHERE DetailId=@DetailId";
                return _dataContext.ExecuteNonQuery(sSQL,
                new object[]{"@DetailId",_IVNVLIssueDetail.DetailId});
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema,string condition,params object[] parameters)
        {
			try
			{
                string sSQL = "DELETE FROM " + schema + ".[IVNVLIssueDetail] " + condition;
                return _dataContext.ExecuteNonQuery(sSQL,parameters);
			}
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Deletes each line through the object overload in list order. A failure midway keeps
        /// earlier deletions, and a null list throws at the foreach.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.IVNVLIssueDetail> _IVNVLIssueDetails)
        {
            foreach (ElleDor.IVNVLIssueDetail _IVNVLIssueDetail in _IVNVLIssueDetails)
            {
                DeleteOnSubmit(schema, _IVNVLIssueDetail);
            }
        }
    }
}
