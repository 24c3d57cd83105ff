using Dapper;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Logic cho Proforma Invoice (PI) — quản lý dữ liệu PI, items, charges, revision, và convert sang đơn hàng (GLOrder).
    /// 
    /// PI được tạo khi nhân viên sale/admin muốn gửi báo giá cho khách hàng trước khi có đơn hàng chính thức.
    /// PI chứa: thông tin giao hàng, giá hàng, phí khác, điều khoản thanh toán.
    /// PI có thể tạo revision (khi cần chỉnh sửa), được khách hàng ký xác nhận và convert sang đơn hàng sản xuất.
    /// 
    /// Extend BaseLogic, dùng BaseLogicConnectionData (schema + connection string).
    /// </summary>
    public class GLProformaInvoiceLogic : BaseLogic
    {
        /// <summary>
        /// This is the default link lifetime in days for GenerateSignToken.
        /// </summary>
        private const int DEFAULT_TOKEN_VALID_DAYS = 30;
        /// <summary>
        /// These are the amounts computed by CalcTotals from the input lists.
        /// </summary>
        private struct Totals
        {
            public decimal SubTotal;
            public decimal ExtraTotal;
            public decimal Total;
            public decimal ActualReceived;
        }

        public GLProformaInvoiceLogic(BaseLogicConnectionData data) : base(data) { }

        #region List & Detail
        /// <summary>
        /// Lấy danh sách PI theo filter. Dùng view view_GLProformaInvoice (có sẵn CustomerName, PINumber, SellerShortName...).
        /// 
        /// onlyLatestVersion = true: chỉ lấy version mới nhất — giúp khi có revision chain thì chỉ hiển thị 1 hàng.
        /// keyword: search trong PINumber, CustomerName, SellerShortName, CustomerCompanyName (OR).
        /// saleId: filter PI của 1 sale cụ thể và các user được cấu hình duyệt bởi sale đó.
        /// fromDate/toDate: filter theo PIDate (date only, bỏ qua giờ).
        /// Sort: PIDate DESC, PINumber DESC — mới nhất lên đầu.
        /// </summary>
        public async Task<List<view_GLProformaInvoice>> GetList(
            string keyword = null,
            List<string> status = null,
            Guid? customerId = null,
            string saleId = null,
            DateTime? fromDate = null,
            DateTime? toDate = null,
            bool onlyLatestVersion = true,
            Guid? companyId = null)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Base: chỉ lấy PI chưa bị xóa mềm
                var conds = new List<string> { "Inactive = 0" };
                // Parameters are a flat list of alternating name and value, so every Add of a name
                // is followed by its value.
                var parms = new List<object> { };

                if (onlyLatestVersion) conds.Add("IsLatestVersion = 1");

                if (!string.IsNullOrEmpty(keyword))
                {
                    conds.Add("(PINumber LIKE @Keyword OR CustomerName LIKE @Keyword OR SellerShortName LIKE @Keyword OR CustomerCompanyName LIKE @Keyword)");
                    parms.Add("@Keyword"); parms.Add("%" + keyword + "%");
                }
                if (status != null && status.Any())
                {
                    var list = new List<string>();
                    for (int i = 0; i < status.Count; i++)
                    {
                        // Each status gets its own numbered parameter, so status values never
                        // enter the SQL text.
                        var key = "@Status" + i;
                        list.Add(key);
                        parms.Add(key);
                        parms.Add(status[i]);
                    }
                    conds.Add("Status IN (" + string.Join(",", list) + ")");
                }
                if (customerId.HasValue) { conds.Add("FK_CustomerData = @CustomerId"); parms.Add("@CustomerId"); parms.Add(customerId.Value); }
                if (companyId.HasValue && companyId.Value != Guid.Empty) { conds.Add("FK_HROrganization = @FK_HROrganization"); parms.Add("@FK_HROrganization"); parms.Add(companyId.Value); }
                if (!string.IsNullOrEmpty(saleId))
                {
                    var saleAdminIds = "";
                    var ids = dc.CRsampleapprovalconfig.GetListObject(ConnectionData.Schema, "WHERE IsActive=1 AND FK_Approver=@FK_Approver", "@FK_Approver", saleId);
                    // A null result adds no approvals, and only the sale's own PIs are matched.
                    if(ids != null)
                    {
                        var saleAdminKeys = new List<string>();
                        for (int j = 0; j < ids.Count; j++)
                        {
                            var key = "@SaleAdmin" + j;
                            saleAdminKeys.Add(key);
                            parms.Add(key);
                            parms.Add(ids[j].FK_User);
                        }
                        saleAdminIds = String.Join(",", saleAdminKeys);
                    }
                    // With no approvals, IN ('') keeps the SQL valid, since an empty IN () is a
                    // syntax error.
                    if (string.IsNullOrEmpty(saleAdminIds)) saleAdminIds = "''";
                    conds.Add($"((FK_Sale = @SaleId OR FK_SaleAdmin = @SaleId) OR (FK_Sale IN ({saleAdminIds}) OR FK_SaleAdmin IN ({saleAdminIds})))");
                    parms.Add("@SaleId"); parms.Add(saleId);
                }
                // Both bounds are dates at midnight. The time part of the arguments is dropped.
                if (fromDate.HasValue) { conds.Add("PIDate >= @FromDate"); parms.Add("@FromDate"); parms.Add(fromDate.Value.Date); }
                if (toDate.HasValue) { conds.Add("PIDate <= @ToDate"); parms.Add("@ToDate"); parms.Add(toDate.Value.Date); }

                // Sort: PI mới nhất lên trên (PIDate → PINumber fallback)
                var sql = $"WHERE {string.Join(" AND ", conds)} ORDER BY PIDate DESC, PINumber DESC";
                return dc.VIewglproformainvoice.GetListObject(ConnectionData.Schema, sql, parms.ToArray());
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lấy chi tiết 1 PI theo Id. Trả về view (có sẵn display fields). Dùng sau khi click PI từ list.
        /// Không lọc Inactive.
        /// </summary>
        public async Task<view_GLProformaInvoice> GetDetail(Guid piId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // There is no Inactive filter, so cancelled PIs are still returned.
                return dc.VIewglproformainvoice.GetObject(ConnectionData.Schema, "WHERE Id=@Id", "@Id", piId);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lấy danh sách items (mặt hàng) của 1 PI. Sắp xếp theo Stt (thứ tự hiển thị).
        /// Dùng cho màn chi tiết PI để load grid hàng hóa.
        /// Mỗi item = 1 dòng sản phẩm, có quantity, price, packing, HS code...
        /// </summary>
        public async Task<List<GLProformaInvoiceItem>> GetItems(Guid piId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.GLproformainvoiceitem.GetListObject(ConnectionData.Schema,
                    "WHERE FK_PI = @FK_PI ORDER BY Stt", "@FK_PI", piId);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lấy danh sách phí phát sinh của 1 PI (cước phí, phụ phí,...).
        /// Sắp xếp theo Stt. Dùng để load grid extra charges khi hiển thị chi tiết PI.
        /// Mỗi charge có ChargeType, Description, Amount.
        /// </summary>
        public async Task<List<GLProformaInvoiceExtraCharge>> GetExtraCharges(Guid piId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.GLproformainvoiceextracharge.GetListObject(ConnectionData.Schema,
                    "WHERE FK_PI = @FK_PI ORDER BY Stt", "@FK_PI", piId);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lấy toàn bộ chain revision của 1 PI dựa vào PINumber (filter theo PINumber).
        /// PI có thể có nhiều revision (v1, v2, v3...) đều có cùng PINumber nhưng FK_ParentPI khác nhau.
        /// Sắp xếp theo Version tăng dần (v1 → v2 → v3).
        /// Dùng để hiển thị lịch sử revision của PI trên UI.
        /// </summary>
        public async Task<List<view_GLProformaInvoice>> GetRevisionChain(string piNumber)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // All versions are returned, including superseded and inactive ones.
                return dc.VIewglproformainvoice.GetListObject(ConnectionData.Schema,
                    "WHERE PINumber = @PINumber ORDER BY Version", "@PINumber", piNumber);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }
        #endregion

        #region CRUD
        /// <summary>
        /// Tạo PI mới (Draft status).
        /// Validate PINumber không trùng.
        /// Tính toán SubTotal, ExtraTotal, Total từ items + charges.
        /// Tạo PI master + items + extra charges + port info.
        /// </summary>
        public async Task<GLProformaInvoice> Create(GLProformaInvoiceInputDto input)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();

                // PINumber không được trùng
                if (dc.GLproformainvoice.GetObject(ConnectionData.Schema, "WHERE PINumber = @PINumber", "@PINumber", input.PINumber) != null)
                    throw new Exception("Trùng số PI");

                var piId = Guid.NewGuid();

                // Tính total: items có thể có thay đổi từ UI (qty change, price change) → recompute
                var totals = CalcTotals(input);

                var pi = new GLProformaInvoice
                {
                    Id = piId,
                    PINumber = input.PINumber,
                    Version = 1,                          // Lần đầu luôn version 1
                    FK_ParentPI = null,                   // v1 không có parent (root)
                    IsLatestVersion = true,               // v1 luôn là latest của chain
                    PIDate = input.PIDate,
                    Status = "Draft",                     // Bắt đầu ở Draft

                    FK_HROrganization = input.FK_HROrganization,
                    FK_CustomerData = input.FK_CustomerData,
                    FK_SaleAdmin = input.FK_SaleAdmin,
                    FK_Sale = input.FK_Sale,

                    // Thông tin giao hàng — Consignee (người nhận chính), NotifyParty (bên nhận thông báo)
                    ConsigneeType = input.ConsigneeType,
                    ConsigneeName = input.ConsigneeName,
                    ConsigneeAddress = input.ConsigneeAddress,
                    NotifyPartyType = input.NotifyPartyType,
                    NotifyPartyName = input.NotifyPartyName,
                    NotifyPartyAddress = input.NotifyPartyAddress,

                    FK_FromPort = input.FK_FromPort,
                    FK_ToPort = input.FK_ToPort,
                    FK_Country = input.FK_Country,
                    DistributionMarket = input.DistributionMarket,
                    NgayHenGiaoHang = input.NgayHenGiaoHang,
                    PortNote = input.PortNote,
                    DeliveryTerm = input.DeliveryTerm,      // EXW/FOB/CIF/DDP...
                    PaymentTerms = input.PaymentTerms,      // 30/70, 50/50, T/T in advance...
                    FK_BankAccount = input.FK_BankAccount,
                    DeliveryMethod = input.DeliveryMethod,

                    CurrencyCode = input.CurrencyCode ?? "USD",
                    ExchangeRate = input.ExchangeRate > 0 ? input.ExchangeRate : 1,

                    // Từ totals đã tính trên (SubTotal + ExtraTotal = Total)
                    SubTotalAmount = totals.SubTotal,
                    ExtraChargesTotal = totals.ExtraTotal,
                    CommissionPercent = input.CommissionPercent,
                    CommissionAmount = input.CommissionAmount,
                    TotalAmount = totals.Total,
                    ActualReceived = totals.ActualReceived,    // = Total - Commission

                    // Commission có thể ẩn hoặc hiện cho khách hàng
                    CommisionNote = input.CommissionNote,
                    HideCommision = input.HideCommision,

                    FK_ContainerType = input.FK_ContainerType,
                    FK_ContainerSize = input.FK_ContainerSize,
                    ContainerTotal = input.ContainerTotal,

                    Brand = input.Brand,
                    Note = input.Note,

                    CreateDate = now,
                    CreateUser = input.CreateUser,
                    LastUpdate = now,
                    UserUpdate = input.UserUpdate,
                    Inactive = false,
                    ComputerWorking = input.ComputerWorking,

                    DepositPercent = input.DepositPercent,
                    FixedDepositAmount = input.FixedDepositAmount
                };
                dc.GLproformainvoice.InsertOnSubmit(ConnectionData.Schema, pi);

                // Items: STT tự tăng 1, 2, 3... không phụ thuộc STT input (có thể bị sort lại UI)
                int stt = 1;
                // Null lists are treated as empty, which gives a SubTotal of 0 and no item rows.
                foreach (var it in input.Items ?? new List<GLProformaInvoiceItem>())
                {
                    var item = new GLProformaInvoiceItem
                    {
                        Id = it.Id == Guid.Empty ? Guid.NewGuid() : it.Id,
                        FK_PI = piId,
                        Stt = stt++,
                        ProductName = it.ProductName,
                        Brand = it.Brand,
                        HSCode = it.HSCode,
                        Quantity = it.Quantity,
                        UnitPrice = it.UnitPrice,
                        TotalPrice = it.TotalPrice,      // = UnitPrice × Quantity, đã tính sẵn từ UI
                        Remark = it.Remark,
                        FK_PackingMasterId = it.FK_PackingMasterId,
                        FK_Packing = it.FK_Packing
                    };
                    dc.GLproformainvoiceitem.InsertOnSubmit(ConnectionData.Schema, item);
                }

                // Extra charges: skip nếu Amount==0, trừ loại Gift (Gift được giữ dù Amount = 0)
                int sttEx = 1;
                foreach (var ex in input.ExtraCharges ?? new List<GLProformaInvoiceExtraCharge>())
                {
                    // Zero-amount charges are dropped except Gift. A blank ChargeType is dropped
                    // whatever its amount.
                    if (ex.Amount == 0 && ex.ChargeType != "Gift") continue;
                    if (string.IsNullOrWhiteSpace(ex.ChargeType)) continue;
                    var e = new GLProformaInvoiceExtraCharge
                    {
                        Id = ex.Id == Guid.Empty ? Guid.NewGuid() : ex.Id,
                        FK_PI = piId,
                        Stt = sttEx++,
                        ChargeType = ex.ChargeType,           // "SeaFreight", "LoadingFee", "Gift"...
                        Description = ex.Description,
                        Amount = ex.Amount,
                        Quantity = ex.Quantity,
                        Price = ex.Price,
                        DepositPercent = ex.DepositPercent,
                        DepositAmount = ex.DepositAmount
                    };
                    dc.GLproformainvoiceextracharge.InsertOnSubmit(ConnectionData.Schema, e);
                }

                // Port info per item: quantity phần này đến cảng nào (khi hàng chia đến nhiều cảng)
                var savedItems = dc.GLproformainvoiceitem.GetListObject(ConnectionData.Schema, "WHERE FK_PI=@FK_PI", "@FK_PI", piId);
                foreach (var pi2 in input.PortInfo ?? new List<view_GLProformaInvoicePortInfo>())
                {
                    // Match port info với item vừa save qua ProductName (UI truyền ProductName để reference)
                    var matchedItemId = savedItems.FirstOrDefault(x => x.ProductName == pi2.ProductName).Id;
                    var p = new GLProformaInvoicePortInfo
                    {
                        Id = pi2.Id == Guid.Empty ? Guid.NewGuid() : pi2.Id,
                        FK_ProformaInvoice = piId,
                        FK_ProformaInvoiceItem = matchedItemId,
                        Quantity = pi2.Quantity,
                        FK_ToPort = pi2.FK_ToPort,
                        Note = pi2.Note
                    };
                    dc.GLproformainvoiceportinfo.InsertOnSubmit(ConnectionData.Schema, p);
                }

                // A single SubmitChanges writes the master, items, charges and port rows together.
                dc.SubmitChanges();
                return pi;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Tạo PI mới từ bản copy của PI cũ — dùng cho "Duplicate" / "New PI based on previous".
        /// 
        /// Logic gần giống Create() nhưng:
        /// - Không kiểm tra trùng PINumber (caller tự sinh số mới)
        /// - Status = Draft
        /// - Items/Charges luôn nhận Id mới
        /// - Extra charge có Amount = 0 bị bỏ qua (kể cả Gift)
        /// - HideCommision không được copy
        /// </summary>
        public async Task<GLProformaInvoice> CreateCopy(GLProformaInvoiceInputDto input)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                var piId = Guid.NewGuid();

                var totals = CalcTotals(input);

                var pi = new GLProformaInvoice
                {
                    Id = piId,
                    PINumber = input.PINumber,           // Caller phải generate số mới trước khi call
                    Version = 1,
                    FK_ParentPI = null,
                    IsLatestVersion = true,
                    PIDate = input.PIDate,
                    Status = "Draft",

                    FK_HROrganization = input.FK_HROrganization,
                    FK_CustomerData = input.FK_CustomerData,
                    FK_SaleAdmin = input.FK_SaleAdmin,
                    FK_Sale = input.FK_Sale,
                    ConsigneeType = input.ConsigneeType,
                    ConsigneeName = input.ConsigneeName,
                    ConsigneeAddress = input.ConsigneeAddress,
                    NotifyPartyType = input.NotifyPartyType,
                    NotifyPartyName = input.NotifyPartyName,
                    NotifyPartyAddress = input.NotifyPartyAddress,
                    FK_FromPort = input.FK_FromPort,
                    FK_ToPort = input.FK_ToPort,
                    FK_Country = input.FK_Country,
                    DistributionMarket = input.DistributionMarket,
                    NgayHenGiaoHang = input.NgayHenGiaoHang,
                    PortNote = input.PortNote,
                    DeliveryTerm = input.DeliveryTerm,
                    PaymentTerms = input.PaymentTerms,
                    FK_BankAccount = input.FK_BankAccount,
                    DeliveryMethod = input.DeliveryMethod,
                    CurrencyCode = input.CurrencyCode ?? "USD",
                    ExchangeRate = input.ExchangeRate > 0 ? input.ExchangeRate : 1,
                    SubTotalAmount = totals.SubTotal,
                    ExtraChargesTotal = totals.ExtraTotal,
                    CommissionPercent = input.CommissionPercent,
                    CommissionAmount = input.CommissionAmount,
                    TotalAmount = totals.Total,
                    ActualReceived = totals.ActualReceived,
                    FK_ContainerType = input.FK_ContainerType,
                    FK_ContainerSize = input.FK_ContainerSize,
                    ContainerTotal = input.ContainerTotal,
                    Brand = input.Brand,
                    Note = input.Note,
                    CreateDate = now,
                    CreateUser = input.CreateUser,
                    LastUpdate = now,
                    UserUpdate = input.UserUpdate,
                    Inactive = false,
                    ComputerWorking = input.ComputerWorking,
                    DepositPercent = input.DepositPercent,
                    FixedDepositAmount = input.FixedDepositAmount,
                    CommisionNote = input.CommissionNote
                };
                dc.GLproformainvoice.InsertOnSubmit(ConnectionData.Schema, pi);

                int stt = 1;
                foreach (var it in input.Items ?? new List<GLProformaInvoiceItem>())
                {
                    var item = new GLProformaInvoiceItem
                    {
                        Id = Guid.NewGuid(),
                        FK_PI = piId,
                        Stt = stt++,
                        ProductName = it.ProductName,
                        Brand = it.Brand,
                        HSCode = it.HSCode,
                        Quantity = it.Quantity,
                        UnitPrice = it.UnitPrice,
                        TotalPrice = it.TotalPrice,
                        Remark = it.Remark,
                        FK_PackingMasterId = it.FK_PackingMasterId,
                        FK_Packing = it.FK_Packing
                    };
                    dc.GLproformainvoiceitem.InsertOnSubmit(ConnectionData.Schema, item);
                }

                int sttEx = 1;
                foreach (var ex in input.ExtraCharges ?? new List<GLProformaInvoiceExtraCharge>())
                {
                    // Unlike Create and Update, a zero-amount Gift is also dropped.
                    if (ex.Amount == 0) continue;
                    if (string.IsNullOrWhiteSpace(ex.ChargeType)) continue;
                    var e = new GLProformaInvoiceExtraCharge
                    {
                        Id = Guid.NewGuid(),
                        FK_PI = piId,
                        Stt = sttEx++,
                        ChargeType = ex.ChargeType,
                        Description = ex.Description,
                        Amount = ex.Amount,
                        Quantity = ex.Quantity,
                        Price = ex.Price,
                        DepositPercent = ex.DepositPercent,
                        DepositAmount = ex.DepositAmount
                    };
                    dc.GLproformainvoiceextracharge.InsertOnSubmit(ConnectionData.Schema, e);
                }

                var savedItems2 = dc.GLproformainvoiceitem.GetListObject(ConnectionData.Schema, "WHERE FK_PI=@FK_PI", "@FK_PI", piId);
                foreach (var pi2 in input.PortInfo ?? new List<view_GLProformaInvoicePortInfo>())
                {
                    var matchedItemId = savedItems2.FirstOrDefault(x => x.ProductName == pi2.ProductName).Id;
                    var p = new GLProformaInvoicePortInfo
                    {
                        Id = pi2.Id == Guid.Empty ? Guid.NewGuid() : pi2.Id,
                        FK_ProformaInvoice = piId,
                        FK_ProformaInvoiceItem = matchedItemId,
                        Quantity = pi2.Quantity,
                        FK_ToPort = pi2.FK_ToPort,
                        Note = pi2.Note
                    };
                    dc.GLproformainvoiceportinfo.InsertOnSubmit(ConnectionData.Schema, p);
                }

                dc.SubmitChanges();
                return pi;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Edit PI có sẵn — chỉ cho phép sửa ở Draft/Sent/Viewed status.
        /// 
        /// CHẶN chỉnh sửa ở Signed/Converted/Cancelled/Superseded vì:
        /// - Signed = khách hàng đã ký, nếu sửa thì signature trên PDF không còn match
        /// - Converted = đã tạo đơn hàng sản xuất rồi
        /// - Cancelled/Superseded = không thể dùng nữa
        /// 
        /// Các thay đổi ở field quan trọng được ghi nhận vào chuỗi okString/nkString.
        /// 
        /// Xóa-tái tạo items/charges/port: vì UI gửi toàn bộ list mới, không phải partial update.
        /// 
        /// Recompute totals via CalcTotals() — admin có thể sửa price/qty trong items.
        /// </summary>
        public async Task<bool> Update(Guid Id, GLProformaInvoiceInputDto input, string saleName, string saleAdminName)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();

                var pi = dc.GLproformainvoice.GetObject(ConnectionData.Schema, Id);
                if (pi == null) return false;

                // Guard: chỉ sửa Draft/Sent/Viewed — đảm bảo signature trên PDF vẫn valid nếu sửa sau Signed
                var allowedEditStatus = new[] { "Draft", "Sent", "Viewed" };
                // Any status outside these three throws rather than returning false, so callers
                // can tell "not found" from "not editable".
                if (!allowedEditStatus.Contains(pi.Status))
                    throw new InvalidOperationException(
                        $"Không thể sửa PI ở trạng thái '{pi.Status}'. Nếu cần thay đổi, hãy tạo revision mới.");

                // Ghi nhận thay đổi các field quan trọng
                string okString = string.Empty;
                string nkString = string.Empty;

                if (pi.PINumber != input.PINumber) { okString += "Số PI|"; nkString += pi.PINumber + " => " + input.PINumber + "|"; }
                pi.PINumber = input.PINumber;

                if (pi.PIDate.Date != input.PIDate.Date) { okString += "Ngày PI|"; nkString += pi.PIDate.ToString("dd/MM/yyyy") + " => " + input.PIDate.ToString("dd/MM/yyyy") + "|"; }
                pi.PIDate = input.PIDate;

                if (pi.FK_HROrganization != input.FK_HROrganization) { okString += "Công ty bán|"; nkString += "=>" + input.FK_HROrganization + "|"; }
                pi.FK_HROrganization = input.FK_HROrganization;

                if (pi.FK_CustomerData != input.FK_CustomerData) { okString += "Khách hàng|"; nkString += "=>" + input.FK_CustomerData + "|"; }
                pi.FK_CustomerData = input.FK_CustomerData;

                if (pi.FK_SaleAdmin != input.FK_SaleAdmin) { okString += "Sale Admin|"; nkString += "=>" + (saleAdminName ?? input.FK_SaleAdmin) + "|"; }
                pi.FK_SaleAdmin = input.FK_SaleAdmin;

                if (pi.FK_Sale != input.FK_Sale) { okString += "Sale|"; nkString += "=>" + (saleName ?? input.FK_Sale) + "|"; }
                pi.FK_Sale = input.FK_Sale;
                pi.ConsigneeType = input.ConsigneeType;
                pi.ConsigneeName = input.ConsigneeName;
                pi.ConsigneeAddress = input.ConsigneeAddress;
                pi.NotifyPartyType = input.NotifyPartyType;
                pi.NotifyPartyName = input.NotifyPartyName;
                pi.NotifyPartyAddress = input.NotifyPartyAddress;
                pi.FK_FromPort = input.FK_FromPort;
                pi.FK_ToPort = input.FK_ToPort;
                pi.FK_Country = input.FK_Country;
                pi.DistributionMarket = input.DistributionMarket;

                // A null date counts as DateTime.MinValue, so null to null is not a change and a
                // change of time only is ignored.
                if ((pi.NgayHenGiaoHang ?? DateTime.MinValue).Date != (input.NgayHenGiaoHang ?? DateTime.MinValue).Date)
                {
                    okString += "Ngày hẹn giao|";
                    nkString += (pi.NgayHenGiaoHang?.ToString("dd/MM/yyyy") ?? "(trống)") + " => " + (input.NgayHenGiaoHang?.ToString("dd/MM/yyyy") ?? "(trống)") + "|";
                }
                pi.NgayHenGiaoHang = input.NgayHenGiaoHang;
                pi.PortNote = input.PortNote;
                pi.DeliveryTerm = input.DeliveryTerm;
                pi.PaymentTerms = input.PaymentTerms;
                pi.FK_BankAccount = input.FK_BankAccount;
                if (pi.DeliveryMethod != input.DeliveryMethod) { okString += "Hình thức giao hàng|"; nkString += (pi.DeliveryMethod ?? "(trống)") + " => " + (input.DeliveryMethod ?? "(trống)") + "|"; }
                pi.DeliveryMethod = input.DeliveryMethod;
                pi.CurrencyCode = input.CurrencyCode ?? "USD";
                pi.ExchangeRate = input.ExchangeRate > 0 ? input.ExchangeRate : 1;

                // Totals are recomputed from the submitted lists, so stored totals always follow
                // the latest edit.
                var totals = CalcTotals(input);
                pi.SubTotalAmount = totals.SubTotal;
                pi.ExtraChargesTotal = totals.ExtraTotal;
                pi.CommissionPercent = input.CommissionPercent;
                pi.CommissionAmount = input.CommissionAmount;
                pi.CommisionNote = input.CommissionNote;
                pi.HideCommision = input.HideCommision;
                pi.TotalAmount = totals.Total;
                pi.ActualReceived = totals.ActualReceived;
                pi.DepositPercent = input.DepositPercent;
                pi.FixedDepositAmount = input.FixedDepositAmount;
                pi.FK_ContainerType = input.FK_ContainerType;
                pi.FK_ContainerSize = input.FK_ContainerSize;
                pi.ContainerTotal = input.ContainerTotal;
                pi.Brand = input.Brand;
                pi.Note = input.Note;
                pi.LastUpdate = now;
                pi.UserUpdate = input.UserUpdate;
                pi.ComputerWorking = input.ComputerWorking;

                dc.GLproformainvoice.Update(ConnectionData.Schema, pi);

                // Xóa tất cả items cũ, insert mới (UI gửi toàn bộ list mới, không partial update)
                var oldItems = dc.GLproformainvoiceitem.GetListObject(ConnectionData.Schema, "WHERE FK_PI = @FK_PI", "@FK_PI", Id);
                // Old rows are queued for deletion and the full new list is re-inserted, so
                // omitted rows disappear.
                foreach (var os in oldItems) dc.GLproformainvoiceitem.DeleteOnSubmit(ConnectionData.Schema, os);

                int stt = 1;
                foreach (var it in input.Items ?? new List<GLProformaInvoiceItem>())
                {
                    var item = new GLProformaInvoiceItem
                    {
                        Id = it.Id == Guid.Empty ? Guid.NewGuid() : it.Id,
                        FK_PI = Id,
                        Stt = stt++,
                        ProductName = it.ProductName,
                        Brand = it.Brand,
                        HSCode = it.HSCode,
                        Quantity = it.Quantity,
                        UnitPrice = it.UnitPrice,
                        TotalPrice = it.TotalPrice,
                        Remark = it.Remark,
                        FK_PackingMasterId = it.FK_PackingMasterId,
                        FK_Packing = it.FK_Packing
                    };
                    dc.GLproformainvoiceitem.InsertOnSubmit(ConnectionData.Schema, item);
                }

                var oldCharges = dc.GLproformainvoiceextracharge.GetListObject(ConnectionData.Schema, "WHERE FK_PI = @FK_PI", "@FK_PI", Id);
                foreach (var oc in oldCharges) dc.GLproformainvoiceextracharge.DeleteOnSubmit(ConnectionData.Schema, oc);

                int sttEx = 1;
                foreach (var ex in input.ExtraCharges ?? new List<GLProformaInvoiceExtraCharge>())
                {
                    if (ex.Amount == 0 && ex.ChargeType != "Gift") continue;
                    if (string.IsNullOrWhiteSpace(ex.ChargeType)) continue;
                    var e = new GLProformaInvoiceExtraCharge
                    {
                        Id = ex.Id == Guid.Empty ? Guid.NewGuid() : ex.Id,
                        FK_PI = Id,
                        Stt = sttEx++,
                        ChargeType = ex.ChargeType,
                        Description = ex.Description,
                        Amount = ex.Amount,
                        Quantity = ex.Quantity,
                        Price = ex.Price,
                        DepositPercent = ex.DepositPercent,
                        DepositAmount = ex.DepositAmount
                    };
                    dc.GLproformainvoiceextracharge.InsertOnSubmit(ConnectionData.Schema, e);
                }

                // Delete ports, insert mới
                var oldPorts = dc.GLproformainvoiceportinfo.GetListObject(ConnectionData.Schema, "WHERE FK_ProformaInvoice=@FK_ProformaInvoice", "@FK_ProformaInvoice", Id);
                foreach (var op in oldPorts) dc.GLproformainvoiceportinfo.DeleteOnSubmit(ConnectionData.Schema, op);

                var savedItems = dc.GLproformainvoiceitem.GetListObject(ConnectionData.Schema, "WHERE FK_PI=@FK_PI", "@FK_PI", Id);
                foreach (var pi2 in input.PortInfo ?? new List<view_GLProformaInvoicePortInfo>())
                {
                    var matchedItemId = savedItems.FirstOrDefault(x => x.ProductName == pi2.ProductName).Id;
                    var p = new GLProformaInvoicePortInfo
                    {
                        Id = pi2.Id == Guid.Empty ? Guid.NewGuid() : pi2.Id,
                        FK_ProformaInvoice = Id,
                        FK_ProformaInvoiceItem = matchedItemId,
                        Quantity = pi2.Quantity,
                        FK_ToPort = pi2.FK_ToPort,
                        Note = pi2.Note,
                    };
                    dc.GLproformainvoiceportinfo.InsertOnSubmit(ConnectionData.Schema, p);
                }

                dc.SubmitChanges();
                return true;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Cancel PI — set Status = "Cancelled", Inactive = true.
        /// 
        /// GUARD: phải check FK_ConvertedOrder trước khi cancel.
        /// - Nếu PI đã tạo đơn hàng sản xuất, không thể cancel
        /// - User phải hủy đơn hàng trước, rồi mới cancel PI
        /// 
        /// Trả về false nếu PI đã ở trạng thái Converted/Superseded/Cancelled.
        /// </summary>
        public async Task<bool> Cancel(Guid piId, string userId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                var pi = dc.GLproformainvoice.GetObject(ConnectionData.Schema, piId);
                if (pi == null) return false;
                // The conversion check comes before the status check, so a converted PI throws
                // instead of returning false.
                if (pi.FK_ConvertedOrder.HasValue)
                    throw new InvalidOperationException("Không thể hủy PI đã tạo đơn hàng. Vui lòng hủy đơn hàng trước.");
                // A Signed PI that was never converted can still be cancelled.
                if (pi.Status == "Converted" || pi.Status == "Superseded" || pi.Status == "Cancelled")
                    return false;
                pi.Status = "Cancelled";
                // Inactive hides the PI from GetList and from token lookups, and ConvertToOrder
                // rejects it.
                pi.Inactive = true;
                pi.LastUpdate = now;
                pi.UserUpdate = userId;
                dc.GLproformainvoice.Update(ConnectionData.Schema, pi);
                dc.SubmitChanges();
                return true;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Tính toán tổng:
        /// SubTotal = sum(items.TotalPrice)
        /// ExtraTotal = sum(charges.Amount)
        /// Total = SubTotal + ExtraTotal
        /// ActualReceived = Total - Commission (số thực nhận, sau trừ phí hoa hồng)
        /// </summary>
        private Totals CalcTotals(GLProformaInvoiceInputDto input)
        {
            var t = new Totals();
            // Example: items 1,200 + 800 and charges 150 give SubTotal 2,000, ExtraTotal 150 and
            // Total 2,150. A commission of 100 then gives ActualReceived 2,050. Item TotalPrice is
            // taken as sent, not recomputed from UnitPrice × Quantity.
            t.SubTotal = (input.Items ?? new List<GLProformaInvoiceItem>()).Sum(x => x.TotalPrice);
            t.ExtraTotal = (input.ExtraCharges ?? new List<GLProformaInvoiceExtraCharge>()).Sum(x => x.Amount);
            t.Total = t.SubTotal + t.ExtraTotal;

            // A null CommissionAmount counts as 0. CommissionPercent plays no part here.
            decimal commission = input.CommissionAmount ?? 0;
            t.ActualReceived = t.Total - commission;

            return t;
        }
        #endregion

        #region View
        /// <summary>
        /// Lấy items của PI (view version, có thêm display fields).
        /// </summary>
        public async Task<List<view_GLProformaInvoiceItem>> GetViewItems(Guid piId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewglproformainvoiceitem.GetListObject(ConnectionData.Schema,
                    "WHERE FK_PI = @FK_PI ORDER BY Stt", "@FK_PI", piId);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lấy charges của PI (view version, có thêm display fields).
        /// </summary>
        public async Task<List<view_GLProformaInvoiceExtraCharge>> GetInvoiceExtrChargeList(Guid piId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewglproformainvoiceextracharge.GetListObject(ConnectionData.Schema,
                    "WHERE FK_PI = @FK_PI ORDER BY Stt", "@FK_PI", piId);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lấy file attach gắn với PI qua GLOrderFileUpload table.
        /// FK_Order = Id của PI (dùng chung table của đơn hàng cho cả PI + order).
        /// </summary>
        public async Task<List<GLOrderFileUpload>> GetFileByProformaInvoice(Guid piId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.GLorderfileupload.GetListObject(ConnectionData.Schema,
                    "WHERE Inactive=0 AND FK_Order = @FK_Order", "@FK_Order", piId);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lấy port info (chia hàng theo cảng) của PI.
        /// Mỗi item có thể chia ra nhiều cảng.
        /// </summary>
        public async Task<List<view_GLProformaInvoicePortInfo>> GetProformaInvoicePortInfo(Guid piId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewglproformainvoiceportinfo.GetListObject(ConnectionData.Schema,
                    "WHERE FK_ProformaInvoice = @FK_ProformaInvoice", "@FK_ProformaInvoice", piId);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }
        #endregion

        #region Customer helpers
        /// <summary>
        /// Lấy danh sách customer. Dùng cho combo "Chọn khách hàng" trên UI.
        /// </summary>
        public async Task<List<view_CRCustomerData>> GetCustomerData()
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            var result = new List<view_CRCustomerData> { };
            try
            {
                dc.Open();
                return dc.VIewcrcustomerdata.GetListObject(ConnectionData.Schema);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lấy tất cả PI của 1 customer. Dùng cho customer detail — hiển thị lịch sử PI.
        /// </summary>
        public async Task<List<view_GLProformaInvoice>> GetGLProformaInvoiceListByCustomer(Guid customerId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewglproformainvoice.GetListObject(ConnectionData.Schema, "WHERE FK_CustomerData=@FK_CustomerData", "@FK_CustomerData", customerId);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Chuyển toàn bộ PI từ customer A → customer B (cập nhật FK_CustomerData).
        /// </summary>
        public async Task<bool> TransferGLProformaInvoiceCustomerData(Guid fromCustomer, Guid toCustomerReceipt)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool result = false;
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                var piList = dc.GLproformainvoice.GetListObject(ConnectionData.Schema, "WHERE FK_CustomerData=@FK_CustomerData", "@FK_CustomerData", fromCustomer);
                // An empty list passes this check, no rows change, and the method still returns
                // true.
                if(piList == null)
                {
                    throw new Exception("Không tìm thấy đơn hàng PI của Khách hàng hiện tại. Vui lòng kiểm tra lại!");
                }
                var customerData = dc.CRcustomerdata.GetObject(ConnectionData.Schema, "WHERE CustomerId=@CustomerId", "@CustomerId",dc.CRcustomerdata.GetObject(ConnectionData.Schema, fromCustomer).CustomerId);
                var customerData2 = dc.CRcustomerdata.GetObject(ConnectionData.Schema, "WHERE CustomerId=@CustomerId", "@CustomerId", dc.CRcustomerdata.GetObject(ConnectionData.Schema, toCustomerReceipt).CustomerId);
                // Every row of the customer moves, including inactive rows and all versions.
                foreach (var pi in piList)
                {
                    pi.FK_CustomerData = toCustomerReceipt;
                    dc.GLproformainvoice.Update(ConnectionData.Schema, pi);
                }
                dc.SubmitChanges();
                result = true;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
            return result;
        }
        #endregion

        #region Sign methods

        /// <summary>
        /// Đánh dấu PI đã được ký bên ngoài (ký tay hoặc PDF thủ công).
        /// Status chuyển từ Draft/Sent/Viewed → Signed. SignedDate = now, SignerName = params.
        /// </summary>
        public async Task<bool> MarkSigned(Guid piId, string signerName, string userId, string signatureFile)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                var pi = dc.GLproformainvoice.GetObject(ConnectionData.Schema, piId);
                if (pi == null) return false;

                // This path needs no token and checks no expiry. It overwrites SignedPdfPath
                // without keeping the old path in OldSignedPdfPath, unlike SubmitSignature.
                var allowed = new[] { "Draft", "Sent", "Viewed" };
                if (!allowed.Contains(pi.Status))
                    throw new InvalidOperationException(
                        $"Không thể đánh dấu đã ký ở trạng thái '{pi.Status}'.");

                pi.Status = "Signed";
                pi.SignedDate = now;
                pi.SignerName = signerName;
                pi.LastUpdate = now;
                pi.UserUpdate = userId;
                pi.SignedPdfPath = signatureFile;
                dc.GLproformainvoice.Update(ConnectionData.Schema, pi);
                dc.SubmitChanges();
                return true;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Tạo revision mới từ PI bản mới nhất.
        /// 
        /// PI cũ:  IsLatestVersion = false, Status = "Superseded"
        /// PI mới:  FK_ParentPI = PI cũ, IsLatestVersion = true, Status = "Draft",
        ///          Version = PI cũ + 1, PINumber giống (cùng chain thì cùng số PI)
        /// 
        /// Toàn bộ items + extra charges + port info được copy sang PI mới,
        /// các số tiền (kể cả ActualReceived) được giữ nguyên từ PI cũ.
        /// </summary>
        public async Task<Guid> CreateRevision(Guid parentId, string userId, string computerName)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();

                // ── 1. Lấy PI cũ ──────────────────────────────
                var parent = dc.GLproformainvoice.GetObject(ConnectionData.Schema, parentId);
                if (parent == null) throw new InvalidOperationException("Không tìm thấy PI gốc.");
                // Only the latest version can be revised, which keeps exactly one IsLatestVersion
                // row per chain. No Status check is made here.
                if (!parent.IsLatestVersion)
                    throw new InvalidOperationException("PI này không phải bản mới nhất.");

                // ── 2. Mark PI cũ là Superseded ──────────────
                parent.Status = "Superseded";
                parent.IsLatestVersion = false;
                parent.LastUpdate = now;
                parent.UserUpdate = userId;
                dc.GLproformainvoice.Update(ConnectionData.Schema, parent);

                // ── 3. Tạo PI mới ────────────────────────────
                var newPiId = Guid.NewGuid();
                var newPi = new GLProformaInvoice
                {
                    Id = newPiId,
                    PINumber = parent.PINumber,
                    Version = parent.Version + 1,
                    FK_ParentPI = parentId,
                    IsLatestVersion = true,
                    PIDate = now.Date,
                    Status = "Draft",

                    FK_HROrganization = parent.FK_HROrganization,
                    FK_CustomerData = parent.FK_CustomerData,
                    FK_SaleAdmin = parent.FK_SaleAdmin,
                    FK_Sale = parent.FK_Sale,
                    ConsigneeType = parent.ConsigneeType,
                    ConsigneeName = parent.ConsigneeName,
                    ConsigneeAddress = parent.ConsigneeAddress,
                    NotifyPartyType = parent.NotifyPartyType,
                    NotifyPartyName = parent.NotifyPartyName,
                    NotifyPartyAddress = parent.NotifyPartyAddress,
                    FK_FromPort = parent.FK_FromPort,
                    FK_ToPort = parent.FK_ToPort,
                    FK_Country = parent.FK_Country,
                    DistributionMarket = parent.DistributionMarket,
                    NgayHenGiaoHang = parent.NgayHenGiaoHang,
                    PortNote = parent.PortNote,
                    DeliveryTerm = parent.DeliveryTerm,
                    PaymentTerms = parent.PaymentTerms,
                    FK_BankAccount = parent.FK_BankAccount,
                    DeliveryMethod = parent.DeliveryMethod,
                    CurrencyCode = parent.CurrencyCode,
                    ExchangeRate = parent.ExchangeRate,
                    SubTotalAmount = parent.SubTotalAmount,
                    ExtraChargesTotal = parent.ExtraChargesTotal,
                    CommissionPercent = parent.CommissionPercent,
                    CommissionAmount = parent.CommissionAmount,
                    TotalAmount = parent.TotalAmount,
                    ActualReceived = parent.ActualReceived,
                    CommisionNote = parent.CommisionNote,
                    FK_ContainerType = parent.FK_ContainerType,
                    FK_ContainerSize = parent.FK_ContainerSize,
                    ContainerTotal = parent.ContainerTotal,
                    Brand = parent.Brand,
                    Note = parent.Note,
                    DepositPercent = parent.DepositPercent,
                    FixedDepositAmount = parent.FixedDepositAmount,
                    CreateDate = now,
                    CreateUser = userId,
                    LastUpdate = now,
                    UserUpdate = userId,
                    Inactive = false,
                    ComputerWorking = computerName
                };
                dc.GLproformainvoice.InsertOnSubmit(ConnectionData.Schema, newPi);

                // ── 4. Copy items (giữ Stt, tạo Id mới) + build map cũ→mới ──
                var oldNewItemMap = new Dictionary<Guid, Guid>();
                var oldItems = dc.GLproformainvoiceitem.GetListObject(ConnectionData.Schema,
                    "WHERE FK_PI = @FK_PI ORDER BY Stt", "@FK_PI", parentId);
                foreach (var oldItem in oldItems)
                {
                    var newItemId = Guid.NewGuid();
                    // The map lets the port rows below point at the new item Ids instead of the
                    // parent's.
                    if (!oldNewItemMap.ContainsKey(oldItem.Id)) oldNewItemMap.Add(oldItem.Id, newItemId);
                    var newItem = new GLProformaInvoiceItem
                    {
                        Id = newItemId,
                        FK_PI = newPiId,
                        Stt = oldItem.Stt,
                        ProductName = oldItem.ProductName,
                        Brand = oldItem.Brand,
                        HSCode = oldItem.HSCode,
                        Quantity = oldItem.Quantity,
                        UnitPrice = oldItem.UnitPrice,
                        TotalPrice = oldItem.TotalPrice,
                        Remark = oldItem.Remark,
                        FK_PackingMasterId = oldItem.FK_PackingMasterId,
                        FK_Packing = oldItem.FK_Packing
                    };
                    dc.GLproformainvoiceitem.InsertOnSubmit(ConnectionData.Schema, newItem);
                }

                // ── 5. Copy charges ──────────────────────────
                var oldCharges = dc.GLproformainvoiceextracharge.GetListObject(ConnectionData.Schema,
                    "WHERE FK_PI = @FK_PI ORDER BY Stt", "@FK_PI", parentId);
                foreach (var c in oldCharges)
                {
                    var newCharge = new GLProformaInvoiceExtraCharge
                    {
                        Id = Guid.NewGuid(),
                        FK_PI = newPiId,
                        Stt = c.Stt,
                        Quantity = c.Quantity,
                        DepositPercent = c.DepositPercent,
                        DepositAmount = c.DepositAmount,
                        Price = c.Price,
                        ChargeType = c.ChargeType,
                        Description = c.Description,
                        Amount = c.Amount
                    };
                    dc.GLproformainvoiceextracharge.InsertOnSubmit(ConnectionData.Schema, newCharge);
                }

                // ── 6. Copy port info — dùng map để link đến item MỚI ──
                var oldPorts = dc.GLproformainvoiceportinfo.GetListObject(ConnectionData.Schema,
                    "WHERE FK_ProformaInvoice = @FK_ProformaInvoice", "@FK_ProformaInvoice", parentId);
                foreach (var oldPort in oldPorts)
                {
                    // A port row pointing at an item that is not among the parent's items aborts
                    // the revision before SubmitChanges, so the queued updates are never sent.
                    if (!oldNewItemMap.TryGetValue(oldPort.FK_ProformaInvoiceItem, out var newItemId))
                        throw new InvalidOperationException(
                            $"Không tìm thấy item mapping cho FK_ProformaInvoiceItem = {oldPort.FK_ProformaInvoiceItem}");

                    var newPort = new GLProformaInvoicePortInfo
                    {
                        Id = Guid.NewGuid(),
                        FK_ProformaInvoice = newPiId,
                        FK_ProformaInvoiceItem = newItemId,
                        Quantity = oldPort.Quantity,
                        FK_ToPort = oldPort.FK_ToPort,
                        Note = oldPort.Note
                    };
                    dc.GLproformainvoiceportinfo.InsertOnSubmit(ConnectionData.Schema, newPort);
                }

                dc.SubmitChanges();
                return newPiId;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// CONVERT PI sang Đơn hàng sản xuất (GLOrder).
        /// 
        /// Điều kiện: PI đã ký (Signed), chưa convert, là bản mới nhất, còn hoạt động và có ngày hẹn giao hàng.
        /// 
        /// Logic chính:
        /// 1. Lần ngược chuỗi FK_ParentPI để tìm đơn hàng đã convert gần nhất
        /// 2. Nếu tìm thấy và đơn đó có FK_ProcessStatusId thuộc {1.0, 1.2, 1.5, 1.7, 1.8}
        ///    → ghi đè trực tiếp đơn đó (xóa dữ liệu con cũ, tạo lại từ PI)
        /// 3. Nếu tìm thấy nhưng trạng thái khác → tạo revision đơn hàng qua ConvertToOrderRevisionAsync()
        /// 4. Nếu không tìm thấy → tạo đơn hàng mới
        /// </summary>
        public async Task<string> ConvertToOrder(
            Guid piId,
            Guid fkGLOrderType,
            string userId,
            string computerName)
        {
            int pos = 1;
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                bool isEditRevision = false;
                var now = dc.CurrentTime();

                // ── 1. Lấy PI và kiểm tra trạng thái ───────────
                var pi = dc.GLproformainvoice.GetObject(ConnectionData.Schema, piId);
                if (pi == null) throw new InvalidOperationException("Không tìm thấy PI.");

                // ĐIỀU KIỆN TIÊN QUYẾT:
                // 1. Chưa convert (FK_ConvertedOrder == null)
                // 2. PI phải được khách ký (status == "Signed")
                // 3. PI phải là version mới nhất (IsLatestVersion == true)
                // 4. PI phải còn hoạt động (Inactive == false)
                if (pi.Status != "Signed" || pi.FK_ConvertedOrder != null || pi.IsLatestVersion == false || pi.Inactive == true)
                    throw new InvalidOperationException(
                        $"Không thể convert PI. Status: {pi.Status}" +
                        (pi.FK_ConvertedOrder.HasValue ? ", đã convert rồi" : "") +
                        (!pi.IsLatestVersion ? ", không phải latest version" : ""));
                // The delivery date is required because it is copied with .Value into the order
                // and filled into the note template. This check comes after the status check, so a
                // PI in the wrong status reports its status first.
                if(pi.NgayHenGiaoHang == null)
                    throw new InvalidOperationException(
                        $"PI chưa có ngày hẹn giao hàng. Vui lòng cập nhật PI trước khi tạo đơn.");

                // ── 2. Tìm đơn hàng gốc trong chuỗi PI ─────────
                var existingOrderId = FindConvertedOrderFromPIChain(pi.FK_ParentPI, dc);
                
                if (existingOrderId.HasValue)
                {
                    var existingOrder = dc.GLorder.GetObject(ConnectionData.Schema, existingOrderId.Value);
                    if (existingOrder != null)
                    {
                        var status = existingOrder.FK_ProcessStatusId;
                        // The order is overwritten in place only when its FK_ProcessStatusId is
                        // one of these five values. Any other value sends the PI through the
                        // order-revision path. Decimal equality ignores trailing zeros, so a
                        // stored 1.20 matches 1.2m.
                        if (status == 1.0m || status == 1.2m || 
                            status == 1.5m || status == 1.7m || status == 1.8m)
                        {
                            // Ghi đè trực tiếp đơn hàng gốc
                            isEditRevision = true;
                        }
                        else
                        {
                            // Đơn hàng gốc ở trạng thái khác → tạo revision đơn hàng
                            dc.Close();
                            // This context is closed before the revision path runs, because that
                            // path opens its own connections and none of this context's work is
                            // needed. The finally block still runs after this return. Nothing
                            // below executes on this path, so the PI is marked converted by the
                            // revision method instead.
                            return await ConvertToOrderRevisionAsync(piId, existingOrderId.Value, userId, computerName);
                        }
                    }
                }

                // ── 3. Lấy dữ liệu PI (items, charges, port info) ──────────────────
                var items = dc.GLproformainvoiceitem.GetListObject(ConnectionData.Schema,
                    "WHERE FK_PI = @FK_PI ORDER BY Stt", "@FK_PI", piId);
                var charges = dc.GLproformainvoiceextracharge.GetListObject(ConnectionData.Schema,
                    "WHERE FK_PI = @FK_PI ORDER BY Stt", "@FK_PI", piId);
                var portInfos = dc.GLproformainvoiceportinfo.GetListObject(ConnectionData.Schema,
                    "WHERE FK_ProformaInvoice = @FK_ProformaInvoice", "@FK_ProformaInvoice", piId);

                // ── 4. Tạo/cập nhật GLOrder master ───────────────
                var note = @"
        <!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
        <html xmlns=""http://www.w3.org/1999/xhtml"">
	        <head>
		        <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" /><title>
		        </title>
		        <style type=""text/css"">
			        .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}
			        .cs50FA8BCC{color:#000000;background-color:transparent;font-family:Calibri;font-size:12pt;font-weight:bold;font-style:normal;text-transform:uppercase;}
			        .cs366E2583{text-align:left;text-indent:36pt;margin:0pt 0pt 0pt 0pt}
		        </style>
	        </head>
	        <body>
		        <p class=""cs2654AE3A""><span class=""cs50FA8BCC"">1. THỜI GIAN GIAO H&Agrave;NG: </span> @@NgayGiaoHang </p><p class=""cs2654AE3A""><span class=""cs50FA8BCC"">2. CỌC H&Agrave;NG HAY CHƯA CỌC- NG&Agrave;Y N&Agrave;O CỌC H&Agrave;NG (BAO NHI&Ecirc;U % ). trục nh&atilde;n + cước thu 100%: </span></p><p class=""cs2654AE3A""><span class=""cs50FA8BCC"">3. ĐƠN H&Agrave;NG TK MỚI/ TK CŨ- TK MỚI NG&Agrave;Y N&Agrave;O CHỐT TK: </span></p><p class=""cs366E2583""><span class=""cs50FA8BCC"">3.1: TEM, NH&Atilde;N (CHẤT LIỆU ): </span></p><p class=""cs366E2583""><span class=""cs50FA8BCC"">3.2: KHAY, TH&Ugrave;NG (CHẤT LIỆU ): </span></p><p class=""cs2654AE3A""><span class=""cs50FA8BCC"">4. ĐƠN H&Agrave;NG HỘI CHỢ/ H&Agrave;NG MẪU/ LC/ H&Agrave;NG SI&Ecirc;U THỊ/ H&Agrave;NG B&Igrave;NH THƯỜNG: </span></p><p class=""cs2654AE3A""><span class=""cs50FA8BCC"">5. LOẠI NẮP, M&Agrave;U NẮP: </span></p><p class=""cs2654AE3A""><span class=""cs50FA8BCC"">6. LOẠI LON/CHAI (LƯU &Yacute; LON IN HAY LON TRẮNG ): </span></p><p class=""cs2654AE3A""><span class=""cs50FA8BCC"">7. QUY C&Aacute;CH DATE: </span></p><p class=""cs2654AE3A""><span class=""cs50FA8BCC"">8. QUY C&Aacute;CH LƯU &Yacute;: </span></p><p class=""cs2654AE3A""><span class=""cs50FA8BCC"">8. CHẤT LƯỢNG LƯU &Yacute;: </span></p><p class=""cs2654AE3A""><span class=""cs50FA8BCC"">9. Đ&Oacute;NG CONT LƯU &Yacute;: </span></p><p class=""cs366E2583""><span class=""cs50FA8BCC"">- Đ&Oacute;NG PALLET/ KH&Ocirc;NG Đ&Oacute;NG PALLET/CHẤT X&Aacute;: </span></p><p class=""cs2654AE3A""><span class=""cs50FA8BCC"">10. CHIA HƯƠNG HAY KH&Ocirc;NG CHIA HƯƠNG (CHIA TH&Igrave; CHO BẢNG CHIA HƯƠNG CHI TIẾT): </span></p><p class=""cs2654AE3A""><span class=""cs50FA8BCC"">11. C&Aacute;C LƯU &Yacute; KH&Aacute;C: </span> </p><p class=""cs2654AE3A""><span class=""cs50FA8BCC"">12. Đ&oacute;ng g&oacute;i giữ lại gửi sale 1 chai/ hương để kiểm dịch: </span></p></body>
        </html>";
                var newOrderId = Guid.NewGuid();
                var order = new GLOrder { Id = newOrderId };

                // Nếu isEditRevision=true, update đơn hàng cũ thay vì tạo mới
                if (isEditRevision)
                {
                    // existingOrderId.Value is reached only when isEditRevision is true, and
                    // isEditRevision is set only inside the HasValue branch. newOrderId takes the
                    // existing order's Id, so every child row below attaches to that order and the
                    // Guid made above is discarded.
                    order = dc.GLorder.GetObject(ConnectionData.Schema, existingOrderId.Value);
                    newOrderId = order.Id;
                    // Xóa tất cả dữ liệu con cũ (items, charges, attachments, port info)
                    dc.GLproductionorder.DeleteOnSubmit(ConnectionData.Schema, "WHERE FK_GLOrder=@FK_GLOrder", "@FK_GLOrder", newOrderId);
                    // Order extra charges store the order Id in their FK_PI column (see the insert
                    // below), so filtering FK_PI by the order Id finds this order's charges.
                    dc.GLorderextracharge.DeleteOnSubmit(ConnectionData.Schema, "WHERE FK_PI=@FK_PI", "@FK_PI", newOrderId);
                    // Every file row of the order is removed, not only rows that an earlier
                    // conversion copied from a PI. Files uploaded directly to the order are
                    // dropped as well, and only the PI's active files are copied back.
                    dc.GLorderfileupload.DeleteOnSubmit(ConnectionData.Schema, "WHERE FK_Order=@FK_Order", "@FK_Order", newOrderId);
                    dc.GLproductionorderportinfo.DeleteOnSubmit(ConnectionData.Schema, "WHERE FK_Order=@FK_Order", "@FK_Order", newOrderId);
                }

                // SoPi is cleared and the PI number goes into SoDH. An overwritten order therefore
                // keeps the PI number of the latest revision, which is the same number across the
                // whole chain.
                order.SoPi = "";
                order.SoDH = pi.PINumber; // Gán PINumber vào SoDH (Số Đơn Hàng)
                // The order date is the conversion day, not PIDate. The revision path uses PIDate
                // instead (see MapPIToOrderInputDto).
                order.NgayOrder = now.Date;
                order.FK_GLOrderType = fkGLOrderType; // Gán từ tham số Controller 
                order.FK_HROrganization = pi.FK_HROrganization;
                order.NgayHenGiaoHang = pi.NgayHenGiaoHang.Value;
                order.FK_SaleAdmin = pi.FK_SaleAdmin; // Gán người bán
                // The order's CreateUser is the PI's sale, not the caller. The caller is kept in
                // InputUser and UserUpdate.
                order.CreateUser = pi.FK_Sale;
				order.InputUser = userId; // Ghi nhận người nhập
				order.FK_CutomerDataId = pi.FK_CustomerData;
				order.Brand = pi.Brand;
				order.ContainerTotal = pi.ContainerTotal ?? 0;
				order.FK_FromPort = pi.FK_FromPort;
                order.FK_ToPort = pi.FK_ToPort;
                order.PortNote = pi.PortNote;
                order.FK_Country = pi.FK_Country ?? 0;
                order.FK_ContainerType = pi.FK_ContainerType;
                order.FK_ContainerSize = pi.FK_ContainerSize;

                order.CurrencyCode = pi.CurrencyCode;
                order.ExchangeRate = pi.ExchangeRate;
                order.DeliveryMethod = pi.DeliveryMethod;

                order.PaymentCondition = pi.PaymentTerms;
                order.FK_ProformaInvoice = piId;
                // Note theo template, điền ngày hẹn giao hàng
                order.Note = note.Replace("@@NgayGiaoHang", String.Format("{0:dd/MM/yyyy}", pi.NgayHenGiaoHang));
                order.DepositPercent = pi.DepositPercent;
                order.FixedDepositAmount = pi.FixedDepositAmount;
                int market = 0;
                // TryParse sets market to 0 on failure, so a null or non-numeric
                // DistributionMarket becomes market 0.
                if (!int.TryParse(pi.DistributionMarket, out market))
                    market = 0;
                order.FK_Market = market;

                // Totals
                order.SubTotalAmount = pi.SubTotalAmount;
                order.ExtraChargesTotal = pi.ExtraChargesTotal;
                order.CommissionPercent = pi.CommissionPercent ?? 0;
                order.CommissionAmount = pi.CommissionAmount ?? 0;
                order.TotalAmount = pi.TotalAmount;
                // The fallback applies only when ActualReceived is null. Example: TotalAmount
                // 10,000 and CommissionAmount 500 give 9,500. A null commission counts as 0.
                order.ActualReceived = pi.ActualReceived ?? (pi.TotalAmount - (pi.CommissionAmount ?? 0));

                // Bank
                order.FK_BankAccount = pi.FK_BankAccount;

                // Fixed flags
                order.StatusOrder = "NEW";
                // pos is always 1 here, so both a new order and an overwritten order restart at
                // process status 1. Because of this, an overwritten order re-enters whatever list
                // filters on that status.
                order.FK_ProcessStatusId = pos;  // ← SET POSITION ĐỂ FILTER PENDING ORDERS DUYỆT
                // CreateDate is reset to now even when an existing order is being overwritten.
                order.CreateDate = now;
                order.LastUpdate = now;
                order.UserUpdate = userId;
                order.ComputerWorking = computerName;
                order.Inactive = false;

                // Copy điều khoản hợp đồng từ PI
                order.ConsigneeType = pi.ConsigneeType;
                order.ConsigneeName = pi.ConsigneeName;
                order.ConsigneeAddress = pi.ConsigneeAddress;
                order.NotifyPartyType = pi.NotifyPartyType;
                order.NotifyPartyName = pi.NotifyPartyName;
                order.NotifyPartyAddress = pi.NotifyPartyAddress;
                order.DeliveryTerm = pi.DeliveryTerm;
                order.CommisionNote = pi.CommisionNote;

                if (isEditRevision)
                {
                    dc.GLorder.Update(ConnectionData.Schema, order);
                }
                else
                {
                    dc.GLorder.InsertOnSubmit(ConnectionData.Schema, order);
                }

                // ── 5. Tạo items đơn hàng ────────────────────────
                var packingMasters = dc.VIewglproductionorderpackingmaster.GetListObject(ConnectionData.Schema);
                foreach (var item in items)
                {
                    var prod = new GLProductionOrder
                    {
                        FK_GLOrder = newOrderId,
                        ProductName = item.ProductName,
                        TargetQuantity = item.Quantity,
                        HSCode = item.HSCode,
                        TradeMark = item.Brand,
                        Note = item.Remark,
                        CustomerName = String.Empty, // Không dùng
                        CreatedAt = now,
                        FK_OrderStatus = 1,
                        FK_ProductCategory = 0,
                        // QUAN TRỌNG: giữ Price theo NT (USD/RMB) — conversion VND xảy ra ở 
                        // GLOrder level qua ExchangeRate. TotalPrice cũng giữ NT để sum consistent.
                        // Nếu VND, rate=1 → Price giữ VND, không ảnh hưởng logic cũ.
                        ContainerQuantity = 0,
                        PriceNT = item.UnitPrice,                        // Giá ngoại tệ từ PI
                        TotalPriceNT = item.TotalPrice,                  // Total NT: UnitPrice × Qty
                        Price = item.UnitPrice * pi.ExchangeRate,        // Giá theo VND
                        TotalPrice = item.TotalPrice * pi.ExchangeRate,  // Total theo VND
                        QuantityOfCont = 0,
                        PackingMasterId = item.FK_PackingMasterId,
                        SttOfGLOrder = item.Stt, // Map STT từ PI sang
                        FK_SourcePIItemId = item.Id,   // ← anchor để convert-lại revision map row

                        // Copy currency info để UI có thể hiển thị hoặc tính toán tỷ lệ
                        CurrencyCode = pi.CurrencyCode,
                        ExchangeRate = pi.ExchangeRate,

                        // Calculate NetWeight based on distribution/packing
                        DetailQuantity = 0,
                        NetWeight = 0,
                        NetWeightV1 = 0,
                    };

                    // Without a packing master, or when the master is not found, the weights stay
                    // at the 0 set in the initializer.
                    if (item.FK_PackingMasterId != null)
                    {
                        // SingleOrDefault throws if the packing view returns two rows with the
                        // same PackingMasterId. The revision path uses FirstOrDefault for the same
                        // lookup.
                        var masterPacking = packingMasters.SingleOrDefault(u => u.PackingMasterId == item.FK_PackingMasterId);
                        if (masterPacking != null)
                        {
                            // NetWeight formula matching SaveGLOrderProductionOrderPortInfo in GLOrderLogic
                            prod.DetailQuantity = (int)(item.Quantity * (masterPacking.Specification ?? 1));
                            prod.NetWeight = ((decimal?)prod.DetailQuantity ?? 1) * (masterPacking.Volume ?? 1) / 1000M;
                            prod.NetWeightV1 = ((decimal?)prod.DetailQuantity ?? 1) * (masterPacking.Volume ?? 1) / 1000000M;
                        }
                    }
                    prod.FK_Packing = item.FK_Packing;
                    prod.ProcessTargetQuantity = 0;
                    prod.ProcessDetailQuantity = 0;
                    prod.ProcessNetWeight = 0;
                    dc.GLproductionorder.InsertOnSubmit(ConnectionData.Schema, prod);
                }

                // ── 6. Tạo extra charges đơn hàng ────────────────
                foreach (var ec in charges)
                {
                    var orderCharge = new GLOrderExtraCharge
                    {
                        Id = Guid.NewGuid(),
                        FK_PI = newOrderId,
                        Stt = ec.Stt,
                        ChargeType = ec.ChargeType,
                        Description = ec.Description,
                        Amount = ec.Amount,
                        Quantity = ec.Quantity,
                        Price = ec.Price,
                        DepositPercent = ec.DepositPercent,
                        DepositAmount = ec.DepositAmount
                    };
                    dc.GLorderextracharge.InsertOnSubmit(ConnectionData.Schema, orderCharge);
                }

                // ── 7. Copy GLOrderFileUpload (attachments) từ PI sang order ──
                // File của PI nằm ở FK_Order của table GLOrderFileUpload (dùng chung table).
                var piFiles = dc.GLorderfileupload.GetListObject(ConnectionData.Schema,
                    "WHERE FK_Order = @FK_Order AND Inactive = 0", "@FK_Order", pi.Id);
                foreach (var f in piFiles)
                {
                    // A new row points at the same FilePath, so the stored file is shared with the
                    // PI, not duplicated. Every copied file is filed under GroupFile "DESIGN"
                    // whatever its group on the PI.
                    var orderFile = new GLOrderFileUpload
                    {
                        Id = Guid.NewGuid(),
                        FK_Order = newOrderId,
                        Title = f.Title,
                        FilePath = f.FilePath,
                        FileNameWithExt = f.FileNameWithExt,
                        CreateDate = now,
                        CreateUser = f.CreateUser,
                        Inactive = false,
                        CloudCount = 0,
                        GroupFile = "DESIGN",
                        FileType = 0,
                        Thumbnail = String.Empty
                    };
                    dc.GLorderfileupload.InsertOnSubmit(ConnectionData.Schema, orderFile);
                }

				// Tạo mapping: PI item Id → GLProductionOrder.OrderId
				var prodOrders = dc.GLproductionorder.GetListObject(ConnectionData.Schema, "WHERE FK_GLOrder = @FK_GLOrder", "@FK_GLOrder", newOrderId);

				// Build map dựa trên FK_SourcePIItemId, tránh mapping lệch vì SttOfGLOrder trùng = 0
				var itemToProdIdMap = prodOrders.Where(p => p.FK_SourcePIItemId != null).ToDictionary(p => p.FK_SourcePIItemId.Value, p => p.OrderId);

				foreach (var pip in portInfos)
				{
					// Lấy OrderId từ mapping đã có
					long prodOrderId = itemToProdIdMap.TryGetValue(pip.FK_ProformaInvoiceItem, out var id) ? id : 0;
					
					var orderPort = new GLProductionOrderPortInfo
					{
						Id = Guid.NewGuid(),
						FK_ProductionOrder = prodOrderId,
						FK_Order = newOrderId,
						Quantity = pip.Quantity,
						FK_ToPort = pip.FK_ToPort,
						Note = pip.Note
					};
					dc.GLproductionorderportinfo.InsertOnSubmit(ConnectionData.Schema, orderPort);
				}

                // ── 9. Cập nhật PI (mark converted) ──────────────
                pi.Status = "Converted";
                // In the overwrite case FK_ConvertedOrder is the existing order's Id. Ancestors
                // keep their own FK_ConvertedOrder, so the chain search finds the nearest
                // converted version.
                pi.FK_ConvertedOrder = newOrderId;
                pi.ConvertedDate = now;
                pi.LastUpdate = now;
                pi.UserUpdate = userId;
                dc.GLproformainvoice.Update(ConnectionData.Schema, pi);

                // A single SubmitChanges sends the order, the child rows and the PI status change
                // together.
                dc.SubmitChanges();
                return "Đã tạo đơn sản xuất mới cho đơn đặt hàng [" + pi.PINumber + "] thành công";
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        #endregion

        #region Bank & Currency
        public async Task<List<GLOrderBank>> GetBanksByOrg(Guid orgId)
        {
            using (var conn = new SqlConnection(ConnectionData.ConnectionString))
            {
                // The default bank comes first, then SortOrder, then BankName. Only the schema
                // name is placed into the SQL text, and values are parameters.
                var sql = $"SELECT * FROM {ConnectionData.Schema}.[GLOrderBank] WHERE FK_HROrganization = @OrgId AND Inactive = 0 ORDER BY IsDefault DESC, SortOrder, BankName";
                return (await conn.QueryAsync<GLOrderBank>(sql, new { OrgId = orgId })).ToList();
            }
        }

        public async Task<GLOrderBank> GetDefaultBank(Guid orgId)
        {
            using (var conn = new SqlConnection(ConnectionData.ConnectionString))
            {
                // When no bank is marked default, the first by SortOrder is returned. When the
                // organisation has no active bank, null is returned.
                var sql = $"SELECT TOP 1 * FROM {ConnectionData.Schema}.[GLOrderBank] WHERE FK_HROrganization = @OrgId AND Inactive = 0 ORDER BY IsDefault DESC, SortOrder";
                return await conn.QueryFirstOrDefaultAsync<GLOrderBank>(sql, new { OrgId = orgId });
            }
        }

        public async Task<List<IVCurrency>> GetCurrencyList()
        {
            using (var conn = new SqlConnection(ConnectionData.ConnectionString))
            {
                var sql = $"SELECT * FROM {ConnectionData.Schema}.[IVCurrency] WHERE Inactive = 0 ORDER BY IsBaseCurrency DESC, CurrencyCode";
                return (await conn.QueryAsync<IVCurrency>(sql)).ToList();
            }
        }

        /// <summary>
        /// Lấy tỷ giá hối đoái mới nhất cho currency code cụ thể.
        /// Tiền cơ sở: tỷ giá = 1.
        /// Ưu tiên 1: Lấy tỷ giá từ SYExchangeRate trong ngày hôm nay (RateDate = today)
        /// Ưu tiên 2: Fallback lấy từ PI cũ của loại tiền này (nếu SYExchangeRate chưa có rate hôm nay)
        /// 
        /// Trả về: decimal (nếu tìm thấy tỷ giá), null nếu không có.
        /// </summary>
        public async Task<decimal?> GetLatestExchangeRate(string currencyCode)
        {
            if (string.IsNullOrEmpty(currencyCode))
                return null;

            using (var conn = new SqlConnection(ConnectionData.ConnectionString))
            {
                // Kiểm tra có phải tiền cơ sở (VND)?
                var isBase = await conn.ExecuteScalarAsync<bool?>($"SELECT IsBaseCurrency FROM {ConnectionData.Schema}.[IVCurrency] WHERE CurrencyCode = @Code", new { Code = currencyCode });
                
                // Nếu là tiền cơ sở → tỷ giá = 1
                if (isBase == true)
                    return 1m;
                
                // Bước 1: Thử lấy tỷ giá từ SYExchangeRate trong ngày hôm nay
                var exchangeRateSql = $"SELECT TOP 1 ISNULL(TransferRate, 0) AS BuyRate FROM {ConnectionData.Schema}.[SYExchangeRate] WHERE CurrencyCode = @Code AND RateDate = @rateDate";
                // The rate date is today's server-local date, formatted as yyyy-MM-dd.
                var rate = await conn.ExecuteScalarAsync<decimal?>(exchangeRateSql, new { Code = currencyCode, rateDate = DateTime.Now.Date.ToString("yyyy-MM-dd") });
                
                // A null or zero rate, including a null TransferRate turned into 0 by ISNULL,
                // falls through to the PI fallback.
                if (rate.GetValueOrDefault() > 0)
                    return rate;

                // Bước 2: Fallback - Lấy từ PI cũ của tiền này
                var fallbackSql = $"SELECT TOP 1 ExchangeRate FROM {ConnectionData.Schema}.[GLProformaInvoice] WHERE CurrencyCode = @Code AND Inactive = 0 AND ExchangeRate > 0 ORDER BY PIDate DESC, CreateDate DESC";
                // The newest active PI in this currency with a positive rate is used, whatever its
                // status. The result is null when no such PI exists.
                return await conn.ExecuteScalarAsync<decimal?>(fallbackSql, new { Code = currencyCode });
            }
        }

        /// <summary>
        /// Lần ngược chuỗi FK_ParentPI để tìm FK_ConvertedOrder gần nhất.
        /// 
        /// Thuật toán:
        /// - Bắt đầu từ PI hiện tại.FK_ParentPI
        /// - Truy vấn PI của parent
        /// - Nếu PI đó có FK_ConvertedOrder không null → return FK_ConvertedOrder
        /// - Ngược lại → lặp lại với FK_ParentPI của PI vừa query
        /// - Tiếp tục cho đến khi PI.FK_ParentPI = null (tìm hết chuỗi)
        /// </summary>
        /// <param name="parentPIId">FK_ParentPI của PI hiện tại</param>
        /// <param name="dc">DataContext đang mở</param>
        /// <returns>FK_ConvertedOrder gần nhất trong chuỗi (hoặc null nếu không tìm thấy)</returns>
        private Guid? FindConvertedOrderFromPIChain(Guid? parentPIId, IDataContext dc)
        {
            // The walk stops at the root (a null FK_ParentPI) or at a parent row that cannot be
            // loaded. Both cases return null.
            while (parentPIId.HasValue)
            {
                var parentPI = dc.GLproformainvoice.GetObject(ConnectionData.Schema, parentPIId.Value);
                if (parentPI == null) break;

                // Nếu PI cấp trên đã convert → trả về FK_ConvertedOrder
                if (parentPI.FK_ConvertedOrder.HasValue)
                {
                    // The nearest converted ancestor wins, even if an older ancestor points to a
                    // different order.
                    return parentPI.FK_ConvertedOrder.Value;
                }

                // Ngược lên 1 cấp trong chuỗi PI
                parentPIId = parentPI.FK_ParentPI;
            }

            return null;  // Không tìm thấy đơn hàng trong chuỗi PI
        }

        /// <summary>
        /// Tạo revision của đơn hàng đã tồn tại thay vì tạo đơn hàng mới.
        /// 
        /// Các bước:
        /// 1. Load dữ liệu PI (master, items, charges, packing master)
        /// 2. Tạo revision đơn hàng qua GLOrderLogic.CreateRevision()
        /// 3. Áp dữ liệu PI vào master của revision và các bảng Pending (ProductionOrderPending, ExtraChargePending)
        /// 4. Sinh revision summary, đánh dấu PI đã convert
        /// Nếu lỗi: hủy revision vừa tạo.
        /// </summary>
        /// <param name="piId">ID của PI revision mới</param>
        /// <param name="existingOrderId">ID của đơn hàng gốc cần tạo revision</param>
        /// <param name="userId">Người tạo revision</param>
        /// <param name="computerName">Tên máy</param>
        /// <returns>Thông báo thành công</returns>
        public async Task<string> ConvertToOrderRevisionAsync(
            Guid piId,
            Guid existingOrderId,
            string userId,
            string computerName)
        {
            var s = ConnectionData.Schema;
            var orderLogic = new GLOrderLogic(ConnectionData);

            // BƯỚC 1: Load PI data (read-only, ngoài transaction)
            GLProformaInvoice pi;
            List<GLProformaInvoiceItem> piItems;
            List<GLProformaInvoiceExtraCharge> piCharges;
            List<view_GLProductionOrderPackingMaster> packingMasters;

            // Each step in this method opens its own connection, so the steps are not one atomic
            // unit. A failure after a partial apply relies on CancelRevision below to undo it.
            using (var conn = new SqlConnection(ConnectionData.ConnectionString))
            {
                await conn.OpenAsync();

                pi = await conn.QueryFirstOrDefaultAsync<GLProformaInvoice>(
                    $@"SELECT * FROM {s}.GLProformaInvoice WHERE Id = @Id",
                    new { Id = piId });

                if (pi == null)
                    throw new InvalidOperationException("Không tìm thấy PI.");

                piItems = (await conn.QueryAsync<GLProformaInvoiceItem>(
                    $@"SELECT * FROM {s}.GLProformaInvoiceItem WHERE FK_PI = @PI ORDER BY Stt",
                    new { PI = piId })).ToList();

                piCharges = (await conn.QueryAsync<GLProformaInvoiceExtraCharge>(
                    $@"SELECT * FROM {s}.GLProformaInvoiceExtraCharge WHERE FK_PI = @PI ORDER BY Stt",
                    new { PI = piId })).ToList();

                packingMasters = (await conn.QueryAsync<view_GLProductionOrderPackingMaster>(
                    $@"SELECT * FROM {s}.view_GLProductionOrderPackingMaster")).ToList();
            }

            var note = $"Revision từ PI {pi.PINumber} v{pi.Version} (khách hàng ký)";

            // BƯỚC 2: Tạo revision master + copy items sang Pending tables
            var revisionId = await orderLogic.CreateRevision(
                existingOrderId,
                userId,
                note);

            string soPi = string.Empty;

            try
            {
                // BƯỚC 2.1: Apply PI master changes vào revision order head
                var masterInputDto = MapPIToOrderInputDto(pi, existingOrderId);
                // soPi, the order number returned by the master update, is used only in the
                // success message.
                soPi = await orderLogic.SaveGLOrderMasterChangesToRevision(revisionId, existingOrderId, masterInputDto, isFromPI:true);

                // BƯỚC 3: Apply PI items vào Pending tables (ProductionOrderPending)
                await ApplyPIItemChangesToRevisionAsync(orderLogic, revisionId, existingOrderId, piItems, packingMasters, pi);

                // BƯỚC 4: Apply PI extra charges vào Pending tables (ExtraChargePending)
                await ApplyPIChargeChangesToRevisionAsync(orderLogic, revisionId, existingOrderId, piCharges);

                // BƯỚC 5: Generate và save revision summary
                await orderLogic.GenerateAndSaveRevisionSummaryAsync(revisionId);

                // BƯỚC 6: Update PI status (mark as converted)
                using (var conn = new SqlConnection(ConnectionData.ConnectionString))
                {
                    await conn.OpenAsync();
                    // The PI is marked converted only after the items, charges and summary have
                    // all been applied. FK_ConvertedOrder points at the existing order, not at the
                    // revision Id, so later chain searches land on the same order. The dates come
                    // from the database clock (GETDATE), not from dc.CurrentTime.
                    await conn.ExecuteAsync(
                        $@"UPDATE {s}.GLProformaInvoice SET
                            Status            = @Status,
                            FK_ConvertedOrder = @OrderId,
                            ConvertedDate     = GETDATE(),
                            LastUpdate        = GETDATE(),
                            UserUpdate        = @UserId
                           WHERE Id = @PiId",
                        new { PiId = piId, OrderId = existingOrderId, Status = "Converted", UserId = userId });
                }

                return $"Đã tạo revision đơn hàng sản xuất [{soPi}]. Hãy cập nhật thông tin đơn hàng sản xuất, sau đó gửi duyệt!";
            }
            catch (Exception)
            {
                // Compensating action: mark revision as Cancelled for clean state
                try
                {
                    // A failure while cancelling is swallowed so that the original exception is
                    // the one the caller sees.
                    await orderLogic.CancelRevision(revisionId, userId);
                }
                catch { /* Ignore cancel failure */ }

                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Apply PI items vào Pending tables.
        /// Load Pending records và match với PI items theo FK_SourcePIItemId hoặc STT.
        /// </summary>
        private async Task ApplyPIItemChangesToRevisionAsync(
            GLOrderLogic orderLogic,
            Guid revisionId,
            Guid orderId,
            List<GLProformaInvoiceItem> piItems,
            List<view_GLProductionOrderPackingMaster> packingMasters,
            GLProformaInvoice pi)
        {
            var s = ConnectionData.Schema;

            // Build parent item map if revision (re-revision case)
            decimal exRate = pi.ExchangeRate;
            Dictionary<int, Guid> parentPIItemIdByStt;
            // Pending rows carry the FK_SourcePIItemId of the PI items their production rows were
            // created from. For a revised PI, each item is matched through the immediate parent
            // PI's item with the same Stt.
            if (pi.FK_ParentPI.HasValue)
            {
                using (var conn = new SqlConnection(ConnectionData.ConnectionString))
                {
                    await conn.OpenAsync();
                    var parentItems = await conn.QueryAsync<(int Stt, Guid Id)>(
                        $"SELECT Stt, Id FROM {s}.GLProformaInvoiceItem WHERE FK_PI = @PI",
                        new { PI = pi.FK_ParentPI.Value });
                    // ToDictionary throws if the parent PI has two items with the same Stt.
                    // Create, Update and CreateRevision all give items distinct Stt values.
                    parentPIItemIdByStt = parentItems.ToDictionary(x => x.Stt, x => x.Id);
                }
            }
            else
            {
                // First revision: anchor = current item Id (item.Id unique within PI)
                parentPIItemIdByStt = piItems.ToDictionary(x => x.Stt, x => x.Id);
            }
            List<(Guid PendingId, long? OriginalOrderId, Guid? FK_SourcePIItemId, int? SttOfGLOrder)> pendingItems;
            using (var conn = new SqlConnection(ConnectionData.ConnectionString))
            {
                await conn.OpenAsync();
                pendingItems = (await conn.QueryAsync<(Guid PendingId, long? OriginalOrderId, Guid? FK_SourcePIItemId, int? SttOfGLOrder)>(
                    $@"SELECT PendingId, OriginalOrderId, FK_SourcePIItemId, SttOfGLOrder
                         FROM {s}.GLProductionOrderPending
                        WHERE FK_Revision = @Rev
                          AND PendingState <> 'DELETED'",
                    new { Rev = revisionId })).ToList();
            }

            // Rows already marked DELETED are excluded by the query. ToDictionary throws if two
            // live pending rows share a source item Id.
            var pendingBySourceId = pendingItems.Where(x => x.FK_SourcePIItemId != null).ToDictionary(x => x.FK_SourcePIItemId.Value);
            // The Stt map holds only pending rows that have no source item Id. These are used as a
            // fallback in the second pass.
            var pendingByStt = pendingItems.Where(x => x.FK_SourcePIItemId == null && x.SttOfGLOrder != null).ToDictionary(x => x.SttOfGLOrder.Value);

            var matchedPendingIds = new HashSet<Guid>();

            // First pass: mark all matched items
            foreach (var piItem in piItems)
            {
                if (parentPIItemIdByStt.TryGetValue(piItem.Stt, out var parentPIItemId) && pendingBySourceId.ContainsKey(parentPIItemId))
                {
                    matchedPendingIds.Add(pendingBySourceId[parentPIItemId].PendingId);
                }
            }

            // Mark unmatched Pending items as DELETED
            foreach (var pendingItem in pendingItems)
            {
                // Every live pending row not matched by source item Id is marked DELETED before
                // the upserts run.
                if (!matchedPendingIds.Contains(pendingItem.PendingId))
                {
                    await orderLogic.MarkPendingProductionOrderDeleted(revisionId, pendingItem.PendingId);
                }
            }

            // Second pass: upsert PI items into Pending
            foreach (var piItem in piItems)
            {
                var productionOrder = MapPIItemToProductionOrder(piItem, pi, orderId, packingMasters, exRate);

                // The lookup order is: anchor by Stt, then the pending row with that source Id,
                // then a pending row with the same Stt, and otherwise a new row with a null
                // OriginalOrderId. An item whose Stt has no anchor goes straight to a new row.
                if (!parentPIItemIdByStt.TryGetValue(piItem.Stt, out var parentPIItemIdForInsert))
                {
                    // Không tìm thấy anchor theo STT → insert mới
                    await orderLogic.UpsertPendingProductionOrder(revisionId, null, productionOrder);
                }
                else if (pendingBySourceId.TryGetValue(parentPIItemIdForInsert, out var pendingMatch))
                {
                    await orderLogic.UpsertPendingProductionOrder(revisionId, pendingMatch.OriginalOrderId, productionOrder);
                }
                else if (pendingByStt.TryGetValue(piItem.Stt, out var pendingBySttMatch))
                {
                    await orderLogic.UpsertPendingProductionOrder(revisionId, pendingBySttMatch.OriginalOrderId, productionOrder);
                }
                else
                {
                    await orderLogic.UpsertPendingProductionOrder(revisionId, null, productionOrder);
                }
            }
        }

        /// <summary>
        /// Apply PI extra charges vào Pending tables (ExtraChargePending).
        /// Load Pending records và match với PI extra charges theo STT.
        /// </summary>
        private async Task ApplyPIChargeChangesToRevisionAsync(
            GLOrderLogic orderLogic,
            Guid revisionId,
            Guid orderId,
            List<GLProformaInvoiceExtraCharge> piCharges)
        {
            var s = ConnectionData.Schema;

            List<(Guid PendingId, Guid? OriginalId, int Stt)> pendingCharges;
            using (var conn = new SqlConnection(ConnectionData.ConnectionString))
            {
                await conn.OpenAsync();
                pendingCharges = (await conn.QueryAsync<(Guid PendingId, Guid? OriginalId, int Stt)>(
                    $@"SELECT PendingId, OriginalId, Stt
                         FROM {s}.GLOrderExtraChargePending
                        WHERE FK_Revision = @Rev
                          AND PendingState <> 'DELETED'
                        ORDER BY Stt",
                    new { Rev = revisionId })).ToList();
            }

            // Charges are matched purely by Stt, so a charge moved to another position updates
            // whatever pending row holds that Stt. ToDictionary throws on a repeated Stt on either
            // side. Create and Update number PI charges 1..n.
            var piBySTt = piCharges.ToDictionary(x => x.Stt);
            var pendingByStt = pendingCharges.ToDictionary(x => x.Stt);

            // Mark unmatched Pending charges as DELETED
            foreach (var pendingCharge in pendingCharges)
            {
                // A pending charge whose Stt no longer exists on the PI is marked DELETED.
                if (!piBySTt.ContainsKey(pendingCharge.Stt))
                {
                    await orderLogic.MarkPendingExtraChargeDeleted(revisionId, pendingCharge.PendingId);
                }
            }

            // Upsert PI charges into Pending
            foreach (var piCharge in piCharges)
            {
                var dto = MapPIChargeToDto(piCharge, orderId);

                // A matched Stt passes that row's OriginalId. An unmatched Stt passes null.
                if (pendingByStt.TryGetValue(piCharge.Stt, out var pendingMatch))
                {
                    await orderLogic.UpsertPendingExtraCharge(revisionId, pendingMatch.OriginalId, dto);
                }
                else
                {
                    await orderLogic.UpsertPendingExtraCharge(revisionId, null, dto);
                }
            }
        }

        /// <summary>
        /// Map GLProformaInvoice → GLOrderLogicInputDto (master của revision đơn hàng).
        /// </summary>
        private static GLOrderLogicInputDto MapPIToOrderInputDto(
            GLProformaInvoice pi,
            Guid orderId)
        {
            int market = 0;
            // A failed parse leaves market at 0.
            int.TryParse(pi.DistributionMarket, out market);

            return new GLOrderLogicInputDto
            {
                Id = orderId,
                FK_HROrganization = pi.FK_HROrganization,
                FK_CutomerDataId = pi.FK_CustomerData,
                NgayHenGiaoHang = pi.NgayHenGiaoHang ?? DateTime.MinValue,
                NgayOrder = pi.PIDate,
                FK_FromPort = pi.FK_FromPort,
                FK_ToPort = pi.FK_ToPort,
                FK_Country = pi.FK_Country ?? 0,
                FK_Market = market,
                PortNote = pi.PortNote,
                FK_ContainerType = pi.FK_ContainerType,
                FK_ContainerSize = pi.FK_ContainerSize,
                ContainerTotal = pi.ContainerTotal ?? 0,
                DeliveryTerm = pi.DeliveryTerm,
                DeliveryMethod = pi.DeliveryMethod,
                PaymentCondition = pi.PaymentTerms,
                FK_BankAccount = pi.FK_BankAccount,
                CurrencyCode = pi.CurrencyCode,
                ExchangeRate = pi.ExchangeRate,
                DepositPercent = pi.DepositPercent,
                FixedDepositAmount = pi.FixedDepositAmount,
                CommissionPercent = pi.CommissionPercent ?? 0,
                CommissionAmount = pi.CommissionAmount ?? 0,
                ComNote = pi.CommisionNote,
                SubTotalAmount = pi.SubTotalAmount,
                ExtraChargesTotal = pi.ExtraChargesTotal,
                TotalAmount = pi.TotalAmount,
                ConsigneeType = pi.ConsigneeType,
                ConsigneeName = pi.ConsigneeName,
                ConsigneeAddress = pi.ConsigneeAddress,
                NotifyPartyType = pi.NotifyPartyType,
                NotifyPartyName = pi.NotifyPartyName,
                NotifyPartyAddress = pi.NotifyPartyAddress,
                Brand = pi.Brand,
                Note = null
            };
        }

        /// <summary>
        /// Map GLProformaInvoiceItem → view_GLProductionOrder (for ProductionOrderPending).
        /// </summary>
        private static view_GLProductionOrder MapPIItemToProductionOrder(
            GLProformaInvoiceItem piItem,
            GLProformaInvoice pi,
            Guid orderId,
            List<view_GLProductionOrderPackingMaster> packingMasters,
            decimal exRate)
        {
            int detailQty = 0;
            decimal netWeightKg = 0, netWeightV1 = 0;

            if (piItem.FK_PackingMasterId.HasValue)
            {
                var masterPacking = packingMasters.FirstOrDefault(x => x.PackingMasterId == piItem.FK_PackingMasterId.Value);
                if (masterPacking != null)
                {
                    // This is the same weight formula as the direct conversion. Example: Quantity
                    // 100, Specification 24 and Volume 330 give 2,400, 792 and 0.792.
                    detailQty = (int)(piItem.Quantity * (masterPacking.Specification ?? 1));
                    netWeightKg = (decimal)detailQty * (masterPacking.Volume ?? 1) / 1000M;
                    netWeightV1 = (decimal)detailQty * (masterPacking.Volume ?? 1) / 1000000M;
                }
            }

            return new view_GLProductionOrder
            {
                FK_GLOrder = orderId,
                ProductName = piItem.ProductName,
                TargetQuantity = piItem.Quantity,
                HSCode = piItem.HSCode,
                TradeMark = piItem.Brand,
                Note = piItem.Remark,
                PriceNT = piItem.UnitPrice,                      // Giá ngoại tệ từ PI
                TotalPriceNT = piItem.TotalPrice,                // Total NT: UnitPrice × Qty
                Price = piItem.UnitPrice * exRate,               // Giá theo VND
                TotalPrice = piItem.TotalPrice * exRate,         // Total theo VND
                PackingMasterId = piItem.FK_PackingMasterId,
                FK_Packing = piItem.FK_Packing,
                DetailQuantity = detailQty,
                NetWeight = netWeightKg,
                NetWeightV1 = netWeightV1,
                SttOfGLOrder = piItem.Stt,
                CurrencyCode = pi.CurrencyCode,                  // Map currency để UI hiển thị
                ExchangeRate = exRate,                           // Map tỷ giá để UI hiển thị
                ContainerQuantity = 0,
                QuantityOfCont = 0,
                FK_OrderStatus = 1,
                FK_ProductCategory = 0
            };
        }

        /// <summary>
        /// Map GLProformaInvoiceExtraCharge → GLOrderExtraChargeDto (for ExtraChargePending).
        /// </summary>
        private static GLOrderExtraChargeDto MapPIChargeToDto(
            GLProformaInvoiceExtraCharge piCharge,
            Guid orderId)
        {
            // Quantity is fixed at 1 and Price at Amount, so Quantity × Price equals Amount.
            // Example: Amount 350 becomes Quantity 1 and Price 350. The PI charge's own Quantity
            // and Price are not carried over.
            return new GLOrderExtraChargeDto
            {
                Id = Guid.Empty,
                FK_GLOrder = orderId,
                Stt = piCharge.Stt,
                ChargeType = piCharge.ChargeType,
                Description = piCharge.Description,
                Amount = piCharge.Amount,
                Quantity = 1,
                Price = piCharge.Amount,
                DepositPercent = piCharge.DepositPercent,
                DepositAmount = piCharge.DepositAmount
            };
        }

        #endregion

        #region Sign token methods

        /// <summary>
        /// Sinh SignToken (Guid) cho PI — dùng cho link ký qua web /Sign?t={token}.
        /// Mỗi token mới ghi đè token cũ (nếu có).
        /// Mặc định hạn sử dụng = DEFAULT_TOKEN_VALID_DAYS (30 ngày).
        /// </summary>
        public async Task<Guid> GenerateSignToken(Guid piId, string userId, int validDays = DEFAULT_TOKEN_VALID_DAYS)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                var pi = dc.GLproformainvoice.GetObject(ConnectionData.Schema, piId);
                if (pi == null) throw new InvalidOperationException("Không tìm thấy PI.");

                var allowed = new[] { "Draft", "Sent", "Viewed" };
                if (!allowed.Contains(pi.Status))
                    throw new InvalidOperationException($"Không thể sinh link ký cho PI ở trạng thái '{pi.Status}'.");

                // A new token replaces the old one. Lookups search by SignToken, so links sent
                // earlier stop resolving.
                var token = Guid.NewGuid();
                pi.SignToken = token;
                // The expiry is counted from the database clock. Example: 30 days from the 1st at
                // 10:00 expires on the 31st at 10:00.
                pi.SignTokenExpiry = now.AddDays(validDays);
                // SentDate is refreshed every time a link is generated.
                pi.SentDate = now;
                // A Viewed PI stays Viewed when a new link is issued, and only Draft moves to
                // Sent.
                if (pi.Status == "Draft") pi.Status = "Sent";
                pi.LastUpdate = now;
                pi.UserUpdate = userId;
                dc.GLproformainvoice.Update(ConnectionData.Schema, pi);
                dc.SubmitChanges();
                return token;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Revoke token cũ. Gọi khi cần thu hồi link đã gửi.
        /// </summary>
        public async Task<bool> RevokeSignToken(Guid piId, string userId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                var pi = dc.GLproformainvoice.GetObject(ConnectionData.Schema, piId);
                if (pi == null) return false;
                // Revoking is allowed in every other status, including Cancelled and Superseded.
                // Once cleared, every token lookup for this PI returns null or false.
                if (pi.Status == "Signed" || pi.Status == "Converted")
                    throw new InvalidOperationException("Không thể revoke — PI đã được ký.");
                pi.SignToken = null;
                pi.SignTokenExpiry = null;
                pi.LastUpdate = now;
                pi.UserUpdate = userId;
                dc.GLproformainvoice.Update(ConnectionData.Schema, pi);
                dc.SubmitChanges();
                return true;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lấy PI theo SignToken — dùng cho AllowAnonymous controller review.
        /// Kiểm tra token tồn tại, còn hạn, và Status cho phép (Sent/Viewed/Signed).
        /// </summary>
        public async Task<view_GLProformaInvoice> GetPIByToken(Guid token)
        {
            if (token == Guid.Empty) return null;
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                var pi = dc.VIewglproformainvoice.GetObject(ConnectionData.Schema,
                    "WHERE SignToken = @Token AND Inactive = 0", "@Token", token);
                if (pi == null) return null;
                // A null expiry never expires. The strict < keeps the link valid up to the exact
                // expiry moment.
                if (pi.SignTokenExpiry.HasValue && pi.SignTokenExpiry.Value < now)
                    return null; // Token hết hạn
                // Không cho xem PI Superseded/Converted/Cancelled
                if (pi.Status != "Sent" && pi.Status != "Viewed" && pi.Status != "Signed") return null;
                return pi;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lấy PI theo SignToken nhưng KHÔNG check hạn sử dụng và trạng thái.
        /// Dùng cho Sign page - cho phép khách xem dù hạn gửi đã hết.
        /// </summary>
        public async Task<view_GLProformaInvoice> GetPIByTokenNotExpired(Guid token)
        {
            if (token == Guid.Empty) return null;
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                dc.CurrentTime();
                var pi = dc.VIewglproformainvoice.GetObject(ConnectionData.Schema,
                    "WHERE SignToken = @Token AND Inactive = 0", "@Token", token);
                // No expiry or status check is made. Only inactive rows and unknown tokens return
                // null.
                if (pi == null) return null;
                return pi;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Ghi nhận khách hàng đã mở link — Sent → Viewed, ghi ViewedDate + IP.
        /// Không đổi status nếu đã Viewed/Signed.
        /// </summary>
        public async Task MarkViewed(Guid token, string clientIP)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                // This lookup has no Inactive or expiry filter, so only the status check below
                // decides whether anything changes.
                var pi = dc.GLproformainvoice.GetObject(ConnectionData.Schema,
                    "WHERE SignToken = @Token", "@Token", token);
                if (pi == null) return;
                // Only Sent moves to Viewed, so reopening a link never resets ViewedDate or moves
                // a signed PI backwards.
                if (pi.Status != "Sent") return; // Không downgrade từ Viewed/Signed
                pi.Status = "Viewed";
                pi.ViewedDate = now;
                // The viewer's IP is stored in SignedIP and is overwritten by the signer's IP in
                // SubmitSignature.
                pi.SignedIP = clientIP;
                pi.LastUpdate = now;
                // "WEB" marks changes made through the anonymous link rather than by a logged-in
                // user.
                pi.UserUpdate = "WEB";
                dc.GLproformainvoice.Update(ConnectionData.Schema, pi);
                dc.SubmitChanges();
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lưu chữ ký khách hàng (tên + ảnh) — Sent/Viewed → Signed.
        /// Token không bị xóa ở đây.
        /// </summary>
        public async Task<bool> SubmitSignature(Guid token, string signerName, string signatureImagePath, string clientIP, string signatureFile)
        {
            // Missing inputs return false instead of throwing. Expired links and wrong statuses
            // throw below.
            if (token == Guid.Empty) return false;
            if (string.IsNullOrWhiteSpace(signerName)) return false;
            if (string.IsNullOrWhiteSpace(signatureImagePath)) return false;

            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                var pi = dc.GLproformainvoice.GetObject(ConnectionData.Schema,
                    "WHERE SignToken = @Token", "@Token", token);
                if (pi == null) return false;
                if (pi.SignTokenExpiry.HasValue && pi.SignTokenExpiry.Value < now)
                    throw new InvalidOperationException("Link ký đã hết hạn.");
                // Cancelled, Superseded, Converted and already Signed PIs are rejected here even
                // though the lookup has no Inactive filter.
                if (pi.Status != "Sent" && pi.Status != "Viewed")
                    throw new InvalidOperationException($"PI không ở trạng thái cho phép ký (hiện tại: {pi.Status}).");
                pi.Status = "Signed";
                pi.SignedDate = now;
                // The name is trimmed only after the whitespace check above, so it is never empty.
                pi.SignerName = signerName.Trim();
                pi.SignatureImagePath = signatureImagePath;
                pi.SignedIP = clientIP;
                pi.LastUpdate = now;
                pi.UserUpdate = "WEB";
                // Only one earlier PDF path is kept. A third signing overwrites OldSignedPdfPath.
                if(!String.IsNullOrEmpty(pi.SignedPdfPath)) pi.OldSignedPdfPath = pi.SignedPdfPath;
                pi.SignedPdfPath = signatureFile;
                // Không xóa token ở đây — code gọi quyết định có clear hay giữ.
                dc.GLproformainvoice.Update(ConnectionData.Schema, pi);
                dc.SubmitChanges();
                return true;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        #endregion

    }
}
