/*
 * Wraps inventory ledger writes and reads over an IDataContext. Each Upsert method runs the same
 * steps: ValidateUpsertParams checks its inputs, BuildUpsertParams packs them into one Dapper
 * DynamicParameters object, and a named stored procedure runs through ExecuteSPWithOutput. Output
 * values are then read back from that same object, and any failure is rethrown by
 * BuildUpsertException with the call's key values. The read helpers compute available quantity as
 * Init plus In minus Out, from either the item header row or a lot row, and return it with a
 * RowVersion in StockInfo. GenerateShortCode numbers documents from a running counter per key kept
 * in IVShortCodeCounter.
 */
using Dapper;
using ElleDor;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace TalneTor.Helpers
{
    /// <summary>
    /// Holds no state of its own apart from one constant; every counter and balance lives in the
    /// database tables and procedures it calls.
    /// </summary>
    public static class InventoryHelper
    {
        /// <summary>
        /// The lot value used when a caller gives a null or blank lot number. BuildUpsertParams
        /// writes it and GetCurrentStockWithVersion matches it, so a no-lot write can be read back
        /// through the lot query.
        /// </summary>
        private const string NoLotPlaceholder = "*";

        /// <summary>
        /// Gọi sp_IV_UpsertInventory – atomic upsert lot + header + log.
        /// Dùng InputRowVersion từ IVStockInventoryItem TRƯỚC nếu đã có lot này.
        /// </summary>
        public static Guid UpsertInventory(
            IDataContext dc,
            Guid stockId,
            Guid inventoryItemId,
            string lotNo,
            DateTime? lotDate,
            string dataPeriod,
            decimal deltaIn,
            decimal deltaOut,
            decimal deltaInAmount,
            decimal deltaOutAmount,
            Guid refId,
            Guid refDetailId,
            Guid? refNo,
            string shortCode,
            string direction,
            int transactionTypeId,
            string createUser,
            string note,
            byte[] inputRowVersion = null,
            Guid? refAssemblyId = null,
            Guid? supplierId = null,
            DateTime? actualDate = null,
            string piNumber = "")
        {
            // Validation runs before any parameters are built, so a call with a zero type id,
            // blank short code or malformed period throws without reaching the database.
            ValidateUpsertParams(transactionTypeId, shortCode, dataPeriod);

            // actualDate and piNumber are passed by name because the two init-delta parameters
            // between them keep their default of 0, which BuildUpsertParams then leaves out.
            var p = BuildUpsertParams(
                stockId, inventoryItemId, lotNo, lotDate, dataPeriod,
                deltaIn, deltaOut, deltaInAmount, deltaOutAmount,
                refId, refDetailId, refNo, shortCode, direction,
                transactionTypeId, createUser, note, inputRowVersion,
                refAssemblyId, supplierId, actualDate: actualDate, piNumber: piNumber);

            // On any exception the original is kept as the inner exception of the one thrown. The
            // lot id below is read only after the call returns normally.
            try { dc.ExecuteSPWithOutput("sp_IV_UpsertInventory", p); }
            catch (Exception ex) { throw BuildUpsertException(ex, inventoryItemId, stockId, lotNo, dataPeriod, deltaIn, deltaOut, shortCode, refAssemblyId, supplierId); }

            // Get<Guid> needs the procedure to set @OutLotId; Dapper raises an error when a
            // non-nullable output comes back as DBNull.
            return p.Get<Guid>("@OutLotId");
        }

        /// <summary>
        /// Gọi sp_IV_UpsertInventory.
        /// Overload trả về lotId + số dư sau update để ghi vào ActionHistory.
        /// </summary>
        public static Guid UpsertInventory(
            IDataContext dc,
            Guid stockId,
            Guid inventoryItemId,
            string lotNo,
            DateTime? lotDate,
            string dataPeriod,
            decimal deltaIn,
            decimal deltaOut,
            decimal deltaInAmount,
            decimal deltaOutAmount,
            Guid refId,
            Guid refDetailId,
            Guid? refNo,
            string shortCode,
            string direction,
            int transactionTypeId,
            string createUser,
            string note,
            byte[] inputRowVersion,
            out decimal beforeQty,
            out decimal afterQty,
            out decimal beforeLotQty,
            out decimal afterLotQty,
            Guid? refAssemblyId = null,
            Guid? supplierId = null)
        {
            // Same flow as the first overload, but it has no actualDate or piNumber, so those
            // optional procedure parameters are never sent from here.
            ValidateUpsertParams(transactionTypeId, shortCode, dataPeriod);

            var p = BuildUpsertParams(
                stockId, inventoryItemId, lotNo, lotDate, dataPeriod,
                deltaIn, deltaOut, deltaInAmount, deltaOutAmount,
                refId, refDetailId, refNo, shortCode, direction,
                transactionTypeId, createUser, note, inputRowVersion,
                refAssemblyId, supplierId);

            try { dc.ExecuteSPWithOutput("sp_IV_UpsertInventory", p); }
            catch (Exception ex) { throw BuildUpsertException(ex, inventoryItemId, stockId, lotNo, dataPeriod, deltaIn, deltaOut, shortCode, refAssemblyId, supplierId); }

            // Item-level and lot-level quantities before and after the change, as returned by the
            // procedure. They use the decimal(38,10) outputs that BuildUpsertParams declares on
            // every call.
            beforeQty    = p.Get<decimal>("@OutBeforeQty");
            afterQty     = p.Get<decimal>("@OutAfterQty");
            beforeLotQty = p.Get<decimal>("@OutBeforeLotQty");
            afterLotQty  = p.Get<decimal>("@OutAfterLotQty");

            return p.Get<Guid>("@OutLotId");
        }

        /// <summary>
        /// Gọi sp_IV_UpsertInventoryV1.
        /// </summary>
        public static Guid UpsertInventoryV1(
            IDataContext dc,
            Guid stockId,
            Guid inventoryItemId,
            string lotNo,
            DateTime? lotDate,
            string dataPeriod,
            decimal deltaIn,
            decimal deltaOut,
            decimal deltaInAmount,
            decimal deltaOutAmount,
            Guid refId,
            Guid refDetailId,
            Guid? refNo,
            string shortCode,
            string direction,
            int transactionTypeId,
            string createUser,
            string note,
            byte[] inputRowVersion = null,
            Guid? refAssemblyId = null,
            Guid? supplierId = null)
        {
            // Identical to the first overload except for the procedure name and the absence of
            // actualDate and piNumber.
            ValidateUpsertParams(transactionTypeId, shortCode, dataPeriod);

            var p = BuildUpsertParams(
                stockId, inventoryItemId, lotNo, lotDate, dataPeriod,
                deltaIn, deltaOut, deltaInAmount, deltaOutAmount,
                refId, refDetailId, refNo, shortCode, direction,
                transactionTypeId, createUser, note, inputRowVersion,
                refAssemblyId, supplierId);

            // This procedure receives the same parameter names BuildUpsertParams always adds,
            // including all six outputs, though only the lot id is read back here.
            try { dc.ExecuteSPWithOutput("sp_IV_UpsertInventoryV1", p); }
            catch (Exception ex) { throw BuildUpsertException(ex, inventoryItemId, stockId, lotNo, dataPeriod, deltaIn, deltaOut, shortCode, refAssemblyId, supplierId); }

            return p.Get<Guid>("@OutLotId");
        }

        /// <summary>
        /// Gọi sp_IV_UpsertInventoryBegin – dùng cho phiếu khởi tạo tồn đầu kỳ.
        /// </summary>
        public static Guid UpsertInventoryBegin(
            IDataContext dc,
            Guid stockId,
            Guid inventoryItemId,
            string lotNo,
            DateTime? lotDate,
            string dataPeriod,
            decimal deltaIn,
            decimal deltaOut,
            decimal deltaInAmount,
            decimal deltaOutAmount,
            Guid refId,
            Guid refDetailId,
            Guid? refNo,
            string shortCode,
            string direction,
            int transactionTypeId,
            string createUser,
            string note,
            byte[] inputRowVersion = null,
            Guid? refAssemblyId = null,
            Guid? supplierId = null,
            decimal deltaInitQuantity = 0,
            decimal deltaInitAmount = 0,
            DateTime? actualDate = null,
            string piNumber = "")
        {
            // This is the only method that passes deltaInitQuantity and deltaInitAmount. When both
            // are 0 and actualDate and piNumber are unset, it sends exactly the parameter set the
            // other overloads send.
            ValidateUpsertParams(transactionTypeId, shortCode, dataPeriod);

            var p = BuildUpsertParams(
                stockId, inventoryItemId, lotNo, lotDate, dataPeriod,
                deltaIn, deltaOut, deltaInAmount, deltaOutAmount,
                refId, refDetailId, refNo, shortCode, direction,
                transactionTypeId, createUser, note, inputRowVersion,
                refAssemblyId, supplierId, deltaInitQuantity, deltaInitAmount, actualDate, piNumber);

            try { dc.ExecuteSPWithOutput("sp_IV_UpsertInventoryBegin", p); }
            catch (Exception ex) { throw BuildUpsertException(ex, inventoryItemId, stockId, lotNo, dataPeriod, deltaIn, deltaOut, shortCode, refAssemblyId, supplierId); }

            return p.Get<Guid>("@OutLotId");
        }

        /// <summary>
        /// Get current stock status for a specific item in a stock.
        /// </summary>
        public static StockInfo GetCurrentStock(
            IDataContext dc,
            Guid stockId, Guid itemId, string dataPeriod)
        {
            // Unset quantity columns count as 0. For example, Init 10, In NULL and Out 3 give 7.
            // NOLOCK lets the read see rows another transaction has not yet committed.
            const string sql = @"
                SELECT
                    (ISNULL(InitQuantity, 0) + ISNULL(InQuantity, 0) - ISNULL(OutQuantity, 0)) AS AvailableQuantity,
                    RowVersion
                FROM IVStockInventoryItem WITH (NOLOCK)
                WHERE FK_StockId        = @StockId
                  AND FK_InventoryItemId = @ItemId
                  AND DataPeriod         = @Period";

            // When the query yields null for the stock, item and period, the result is 0 quantity
            // with a null RowVersion, so a missing header reads as empty stock.
            var result = dc.QuerySingle<StockInfo>(sql, new
            {
                StockId = stockId,
                ItemId = itemId,
                Period = dataPeriod
            })
               ?? new StockInfo { AvailableQuantity = 0 };
               return result;
        }
        /// <summary>
        /// Returns the available quantity from a lot when lotNo is non-null, otherwise from the
        /// item header. RowVersion always comes from the header row, even in lot mode, and it is
        /// the same 8-byte shape the upsert methods take as inputRowVersion.
        /// </summary>
        public static StockInfo GetCurrentStockWithVersion(
            IDataContext dc,
            Guid stockId,
            Guid itemId,
            string dataPeriod,
            string lotNo = null,
            Guid? supplierId = null)
        {
            // Nếu truyền lotNo → tính tồn từ lot, RowVersion lấy từ header IVStockInventoryItem
            const string sqlByLot = @"
                SELECT
                    ((ISNULL(lot.InitQuantity, 0) + ISNULL(lot.InQuantity, 0)) - ISNULL(lot.OutQuantity, 0)) AS AvailableQuantity,
                    inv.RowVersion
                FROM IVStockInventoryItemLot lot WITH (NOLOCK)
                INNER JOIN IVStockInventoryItem inv WITH (NOLOCK)
                    ON  inv.FK_StockId         = lot.FK_StockId
                    AND inv.FK_InventoryItemId  = lot.FK_InventoryItemId
                    AND inv.DataPeriod           = lot.DataPeriod
                WHERE lot.FK_StockId          = @StockId
                  AND lot.FK_InventoryItemId   = @ItemId
                  AND lot.DataPeriod            = @Period
                  AND lot.Lot                   = @LotNo
                  AND (@SupplierId IS NULL
                    OR ISNULL(lot.FK_SupplierId, '00000000-0000-0000-0000-000000000000')
                    = ISNULL(@SupplierId,        '00000000-0000-0000-0000-000000000000'))";

            // The header figure is Init plus In minus Out, as in the lot query above.
            const string sqlNoLot = @"
                SELECT
                    (ISNULL(InitQuantity, 0) + ISNULL(InQuantity, 0) - ISNULL(OutQuantity, 0)) AS AvailableQuantity,
                    RowVersion
                FROM IVStockInventoryItem WITH (NOLOCK)
                WHERE FK_StockId         = @StockId
                  AND FK_InventoryItemId  = @ItemId
                  AND DataPeriod          = @Period";

            // A null lotNo reads the item header. A blank lotNo is matched as "*", and any other
            // value literally against lot.Lot. In the lot query, a null supplierId matches lots
            // of every supplier, and FirstOrDefault then takes whichever row comes first.
            var result = lotNo != null
                ? dc.Query<StockInfo>(sqlByLot, new
                {
                    StockId = stockId,
                    ItemId = itemId,
                    Period = dataPeriod,
                    LotNo = string.IsNullOrWhiteSpace(lotNo) ? NoLotPlaceholder : lotNo,
                    SupplierId = supplierId
                }).FirstOrDefault()
                : dc.Query<StockInfo>(sqlNoLot, new
                {
                    StockId = stockId,
                    ItemId = itemId,
                    Period = dataPeriod
                }).FirstOrDefault();

            // No matching row gives 0 quantity and a null RowVersion, the same fallback as
            // GetCurrentStock.
            return result ?? new StockInfo { AvailableQuantity = 0, RowVersion = null };
        }

        /// <summary>
        /// Generate ShortCode: TransactionType-Stock-YYPP.NNNNNN.
        /// periodCode: "202510" → YYPP = "2510".
        /// Nếu periodCode rỗng → dùng yy.
        /// </summary>
        public static string GenerateShortCode(
            IDataContext dc,
            string transactionTypeCode,
            string stockCode,
            string yy,
            string periodCode = "")
        {
            // The key leaves out periodCode, so all periods of one year share a single counter.
            // For example, periods 202510 and 202511 with yy "25" both advance the key
            // "NK-KHO1-25", and numbering carries on across months.
            var key = $"{transactionTypeCode}-{stockCode}-{yy}";

            // UPDLOCK with HOLDLOCK keeps the row, or the empty key range, locked until the
            // surrounding transaction ends. The read and the following INSERT or UPDATE are
            // serialized against other callers only when dc runs them inside one transaction.
            var current = dc.Query<int?>(
                @"SELECT LastNumber FROM dbo.IVShortCodeCounter WITH (UPDLOCK, HOLDLOCK)
                  WHERE CounterKey = @key",
                new { key })
                .FirstOrDefault();

            int newNumber;
            // No counter row yet means the first number for this key is 1, and the row is created
            // with that value.
            if (!current.HasValue)
            {
                newNumber = 1;
                dc.Execute(
                    @"INSERT INTO dbo.IVShortCodeCounter (CounterKey, LastNumber)
                      VALUES (@key, @num)",
                    new { key, num = newNumber });
            }
            else
            {
                // The limit matches the six-digit D6 field below. The message rebuilds the year as
                // "20" plus yy, so yy "25" reads 2025.
                newNumber = current.Value + 1;
                if (newNumber > 999999)
                    throw new Exception($"Đã vượt quá giới hạn 999999 phiếu trong năm 20{yy}!");

                dc.Execute(
                    @"UPDATE dbo.IVShortCodeCounter SET LastNumber = @num
                      WHERE CounterKey = @key",
                    new { key, num = newNumber });
            }

            // Format ShortCode = TransactionType-Stock-YYPP.NNNNNN
            var yypp = yy;
            // periodCode must be exactly yyyyMM, or ParseExact throws a FormatException after the
            // counter has already been written. "202510" becomes "2510". With an empty periodCode,
            // yy is used alone, giving for example "NK-KHO1-25.000001".
            if (!string.IsNullOrEmpty(periodCode))
                yypp = DateTime.ParseExact(periodCode, "yyyyMM", CultureInfo.InvariantCulture).ToString("yyMM");
            // D6 pads the number with zeros to six digits, so 42 becomes "000042".
            return $"{transactionTypeCode}-{stockCode}-{yypp}.{newNumber:D6}";
        }

        /// <summary>
        /// Only presence and length are checked. Any six-character dataPeriod passes, and the three
        /// messages are shown to the user through the thrown exception's text.
        /// </summary>
        private static void ValidateUpsertParams(
            int transactionTypeId,
            string shortCode,
            string dataPeriod)
        {
            // Zero means no document type was chosen. Any other value, negative ones included, is
            // accepted.
            if (transactionTypeId == 0)
            {
                throw new Exception(
                    "Lỗi hệ thống: TransactionTypeId không hợp lệ!\n" +
                    "Vui lòng chọn loại phiếu trước khi lưu.");
            }

            if (string.IsNullOrWhiteSpace(shortCode))
            {
                throw new Exception(
                    "Lỗi hệ thống: ShortCode (mã phiếu) không hợp lệ!\n" +
                    "Vui lòng nhập mã phiếu trước khi lưu.");
            }

            // "2025-10" (seven characters) and "" are both rejected, and the message echoes the
            // received value in quotes.
            if (string.IsNullOrWhiteSpace(dataPeriod) || dataPeriod.Length != 6)
            {
                throw new Exception(
                    $"Lỗi hệ thống: DataPeriod không hợp lệ!\n" +
                    $"DataPeriod phải có format YYYYMM, nhận được: '{dataPeriod}'");
            }
        }
        /// <summary>
        /// Build parameters cho SP
        /// </summary>
        private static DynamicParameters BuildUpsertParams(
            Guid stockId, Guid inventoryItemId, string lotNo,
            DateTime? lotDate, string dataPeriod,
            decimal deltaIn, decimal deltaOut,
            decimal deltaInAmount, decimal deltaOutAmount,
            Guid refId, Guid refDetailId, Guid? refNo,
            string shortCode, string direction, int transactionTypeId,
            string createUser, string note, byte[] inputRowVersion, Guid? refAssemblyId,
            Guid? supplierId,
            decimal deltaInitQuantity = 0,
            decimal deltaInitAmount = 0,
            DateTime? actualDate = null,
            string piNumber = "")
        {
            // Nếu lot rỗng → chuyển thành '*' (No-Lot mode)
            var normalizedLot = string.IsNullOrWhiteSpace(lotNo) ? NoLotPlaceholder : lotNo;

            // Parameter names here must match the stored procedures' own. Every Upsert method
            // shares this one builder, so a rename affects all four procedures.
            var p = new DynamicParameters();
            p.Add("@FK_StockId", stockId);
            p.Add("@FK_InventoryItemId", inventoryItemId);
            // The normalized lot goes to the procedure, but BuildUpsertException receives the
            // caller's raw lotNo. A no-lot failure therefore shows a blank lot in its message, not
            // "*".
            p.Add("@LotNo", normalizedLot);
            p.Add("@LotDate", lotDate);
            p.Add("@DataPeriod", dataPeriod);
            p.Add("@DeltaIn", deltaIn);
            p.Add("@DeltaOut", deltaOut);
            p.Add("@DeltaInAmount", deltaInAmount);
            p.Add("@DeltaOutAmount", deltaOutAmount);
            p.Add("@RefId", refId);
            p.Add("@RefDetailId", refDetailId);
            p.Add("@RefNo", refNo);
            p.Add("@ShortCode", shortCode);
            p.Add("@Direction", direction);
            p.Add("@TransactionTypeId", transactionTypeId);
            p.Add("@CreateUser", createUser);
            p.Add("@Note", note);
            // Typed as 8-byte binary to match SQL Server rowversion values such as
            // StockInfo.RowVersion. It is null when the caller has none.
            p.Add("@InputRowVersion", inputRowVersion, DbType.Binary, size: 8);
            p.Add("@RefAssemblyId", refAssemblyId);
            p.Add("@FK_SupplierId", supplierId);
            // These four are added only when non-zero, set or non-blank, so otherwise the
            // procedure's own defaults apply. A zero init delta is never sent.
            if (deltaInitQuantity != 0m) p.Add("@DeltaInitQuantity", deltaInitQuantity);
            if (deltaInitAmount != 0m) p.Add("@DeltaInitAmount", deltaInitAmount);
            if (actualDate.HasValue) p.Add("@ActualDate", actualDate);
            if (!string.IsNullOrWhiteSpace(piNumber)) p.Add("@PiNumber", piNumber);
            // Outputs
            p.Add("@OutLotId", dbType: DbType.Guid, direction: ParameterDirection.Output);
            // All six outputs are declared on every call whichever method runs. No method in this
            // class reads @OutRowVersion, and only the out-parameter overload reads the four
            // quantities.
            p.Add("@OutBeforeQty", dbType: DbType.Decimal, direction: ParameterDirection.Output, precision: 38, scale: 10);
            p.Add("@OutAfterQty", dbType: DbType.Decimal, direction: ParameterDirection.Output, precision: 38, scale: 10);
            p.Add("@OutBeforeLotQty", dbType: DbType.Decimal, direction: ParameterDirection.Output, precision: 38, scale: 10);
            p.Add("@OutAfterLotQty", dbType: DbType.Decimal, direction: ParameterDirection.Output, precision: 38, scale: 10);
            // Sized to 8 bytes, the same as the input row version.
            p.Add("@OutRowVersion", dbType: DbType.Binary, direction: ParameterDirection.Output, size: 8);

            return p;
        }

        /// <summary>
        /// Exception handling với context rõ ràng
        /// </summary>
        private static Exception BuildUpsertException(
            Exception inner,
            Guid inventoryItemId,
            Guid stockId,
            string lotNo,
            string dataPeriod,
            decimal deltaIn,
            decimal deltaOut,
            string shortCode,
            Guid? refAssemblyId,
            Guid? supplierId)
        {
            // The supplier and assembly lines appear only when those ids have values. The inner
            // exception's message is appended last, after a blank line.
            var msg =
                $"Lỗi khi cập nhật tồn kho!\n\n" +
                $"Chi tiết:\n" +
                $"- Sản phẩm : {inventoryItemId}\n" +
                $"- Kho      : {stockId}\n" +
                $"- Lô       : {lotNo}\n" +
                $"- Kỳ       : {dataPeriod}\n" +
                $"- DeltaIn  : {deltaIn},  DeltaOut: {deltaOut}\n" +
                $"- Mã phiếu : {shortCode}\n" +
                (supplierId.HasValue ? $"- NCC      : {supplierId}\n" : "") +
                (refAssemblyId.HasValue ? $"- Lắp ráp  : {refAssemblyId}\n" : "") +
                $"\nLỗi gốc: {inner.Message}";

            // The inner exception is attached, so its type and stack remain available to whoever
            // catches the wrapper.
            return new Exception(msg, inner);
        }
    }
    /// <summary>
    /// Dapper fills this by matching the AvailableQuantity and RowVersion column aliases in the
    /// read queries, so renaming a property breaks those reads.
    /// </summary>
    public class StockInfo
    {
        /// <summary>
        /// Init plus In minus Out, either for the whole item in a period or for one lot.
        /// </summary>
        public decimal AvailableQuantity { get; set; }
        /// <summary>
        /// The header row's version, or null when no row was found.
        /// </summary>
        public byte[]  RowVersion { get; set; }
    }
}
