/*
 * Imports one Nawon-template spreadsheet row into the customer tables. It follows the same path as
 * the generic importer, but under master source 4 and with its own status handling. The free-text
 * customer_status value goes through NawonStatusMapping to a status and evaluation pair used for
 * the sale link, and two status values reject a new row. Duplicates are found by email or phone
 * within master source 4. A new customer gets a DK code and name-resolved data source, country and
 * users, and a CRCustomerSale link is added when SaleNickName matches an employee. Each call opens
 * and closes its own data context and reports any failure as false.
 */
using ElleDor;
using ElleDor.Base;
using System;
using System.Linq;

namespace TalneTor.ImportHandle
{
    /// <summary>
    /// Handles rows typed as CRCustomerDataNawonObject, whose ExcelColumn headers come from
    /// view_CRCustomerDataNawon.
    /// </summary>
    public class CRCustomerDataNawonImporter : BaseLogic, IExcelImportHandle<CRCustomerDataNawonObject>
    {
        /// <summary>
        /// Separates these customers from the generic importer's master source 3 for duplicate
        /// checks, so the same email can exist once under each.
        /// </summary>
        private const int MASTER_SOURCE = 4;
        /// <summary>
        /// Used as FK_CustomerDataSource when source_event is blank or matches no
        /// CRCustomerDataSource name.
        /// </summary>
        private readonly Guid CUSTOMER_DATA_SOURCE = Guid.Parse("00000000-0000-0000-0000-000000000004");

        public CRCustomerDataNawonImporter(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Ánh xạ Status Nawon -> StatusId + EvaluteId nội bộ.
        /// Cột "customer_status"
        /// </summary>
        private void NawonStatusMapping(string status, out int statusId, out int evaluateId)
        {
            // Every call starts from 0 and 3. A blank or unrecognized status, and the cases that
            // set only statusId, therefore keep evaluateId at 3.
            statusId = 0;
            evaluateId = 3;

            if (String.IsNullOrWhiteSpace(status)) return;

            // Matching uses the trimmed, lower-cased text, so " Tiềm Năng " hits the "tiềm năng"
            // case. Otherwise spelling and diacritics must match exactly.
            switch (status.Trim().ToLower())
            {
                case "chưa liên hệ":
                    statusId = 0; evaluateId = 3; break;
                case "đã liên hệ":
                    // This case and "spam" change only statusId, so evaluateId stays 3.
                    statusId = 3; break;
                case "đang làm việc":
                    statusId = 1; evaluateId = 3; break;
                case "tiềm năng":
                    statusId = 1; evaluateId = 1; break;
                case "đã lấy mẫu":
                    statusId = 1; evaluateId = 0; break;
                case "đang mua":
                    statusId = 1; evaluateId = 0; break;
                case "ngưng mua":
                    statusId = 1; evaluateId = 0; break;
                case "trả inquiry":
                    // -10 is a marker, not a stored status; InsertRecord returns false for a new
                    // customer when it sees it. "sales chưa update" below gives the same result.
                    statusId = -10; break; // Loại bỏ
                case "spam":
                    statusId = 4; break;
                case "khách lẻ":
                    statusId = 1; evaluateId = 4; break;
                case "sales chưa update":
                    statusId = -10; break;
                case "pass inquiry":
                    statusId = 1; evaluateId = 3; break;
                // Unknown text keeps the defaults 0 and 3 rather than failing the row.
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns true when the row was stored or matched an existing customer. Returns false for
        /// missing contact details, for a -10 status on a new customer, or for any exception.
        /// </summary>
        public bool InsertRecord(CRCustomerDataNawonObject record, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentDate = dc.CurrentTime();
                // Becomes the resolved CreateUser account only for a new customer with a
                // CreateUser name; otherwise the sale link is credited to userId.
                string saleCreateUser = userId;
                Guid custId = Guid.Empty;
                int statusId = 0;
                // These values go to the sale link. For a matched existing customer they stay 0
                // and 3, because the status column is read only in the new-customer branch.
                int evaluateId = 3;

                // --- VALIDATION: Email hoặc Phone bắt buộc ---
                if (String.IsNullOrWhiteSpace(record.Email) && String.IsNullOrWhiteSpace(record.Phone))
                {
                    // A row with neither email nor phone cannot be checked for duplicates, so it
                    // is rejected here. The finally block still closes the context.
                    return false;
                }

                string email = String.IsNullOrWhiteSpace(record.Email) ? null : record.Email.Trim();
                string phone = String.IsNullOrWhiteSpace(record.Phone) ? null : record.Phone.Trim();

                // Looks for a customer under master source 4 by trimmed email or phone. A null
                // email parameter makes that comparison fail in SQL, so a phone-only row matches
                // on phone alone.
                var customer = dc.VIewcrcustomerdata.GetObject(ConnectionData.Schema,
                 "where MasterSourceId = @MasterSourceId and ((Email is not null and Email = @Email) or (Phone is not null and Phone = @Phone))",
                 "@MasterSourceId", MASTER_SOURCE, "@Email", email, "@Phone", phone);

                if (customer == null)
                {
                    // The call uses the same arguments as the generic importer, so codes from both
                    // come from the same CRCustomerData queue; 7 gives "DK00007".
                    int queueNumber = Utils.GetQueueNumber(ConnectionData, typeof(CRCustomerData).Name, Guid.Empty);
                    // CreateDate falls back to server time at DateTime.MinValue. ModifyDate and
                    // LastContact take the sheet's ModifyDate, or server time when that is null or
                    // MinValue.
                    CRCustomerData customerObject = new CRCustomerData
                    {
                        CustomerId = Guid.NewGuid(),
                        CustomerDataCode = "DK" + queueNumber.ToString().PadLeft(5, '0'),

                        CustomerCode = String.IsNullOrWhiteSpace(record.CustomerCode) ? String.Empty : record.CustomerCode.Trim(),
                        CustomerName = record.CustomerName,
                        CustomerAddress = record.CustomerAddress,

                        Email = email,
                        Phone = phone,

                        Note = record.Note,

                        CompanyName = record.CompanyName,
                        CompanyTaxCode = record.CompanyTaxCode,
                        CompanyAddress = record.CompanyAddress,

                        CreateDate = record.CreateDate != DateTime.MinValue ? record.CreateDate : currentDate,
                        ModifyDate = (record.ModifyDate == null || record.ModifyDate == DateTime.MinValue) ? currentDate : record.ModifyDate,

                        FK_SaleContry = string.Empty,
                        LastContact = (record.ModifyDate == null || record.ModifyDate == DateTime.MinValue) ? currentDate : record.ModifyDate,
                        ContactCount = 0,

                        FK_SocialType = record.FK_SocialType,
                        SocialId = record.SocialId,
                        FK_ApiProvider = record.FK_ApiProvider,
                        DataType = 0
                    };
                    // A blank or unknown source_event name falls back to CUSTOMER_DATA_SOURCE, so
                    // FK_CustomerDataSource is set on every new customer.
                    if (!String.IsNullOrWhiteSpace(record.DataSourceName))
                    {
                        var queryConditionDataSource = "where lower(DataSourceName) = @DataSourceName";
                        var Objectfor_DataSource = dc.CRcustomerdatasource.GetObject(ConnectionData.Schema, queryConditionDataSource, "@DataSourceName", record.DataSourceName.Trim().ToLower());
                        if (Objectfor_DataSource != null) customerObject.FK_CustomerDataSource = Objectfor_DataSource.DataSourceId;
                        else
                        {
                            customerObject.FK_CustomerDataSource = this.CUSTOMER_DATA_SOURCE;
                        }
                    }
                    else
                    {
                        customerObject.FK_CustomerDataSource = this.CUSTOMER_DATA_SOURCE;
                    }

                    // A blank country name sets 0. An unknown non-blank name leaves
                    // FK_CustomerContry unassigned.
                    if (!String.IsNullOrWhiteSpace(record.CountryName))
                    {
                        var queryConditionCountry = "where lower(CountryName) = @CountryName";
                        var Objectfor_Country = dc.CRcountry.GetObject(ConnectionData.Schema, queryConditionCountry, "@CountryName", record.CountryName.Trim().ToLower());
                        if (Objectfor_Country != null) customerObject.FK_CustomerContry = Objectfor_Country.CountryId;
                    }
                    else
                    {
                        customerObject.FK_CustomerContry = 0;
                    }

                    // The mapped pair goes only into statusId and evaluateId for the sale link.
                    // This method never assigns the customer's FK_CustomerStatus or FK_EvaluateId.
                    if (!String.IsNullOrWhiteSpace(record.StatusName))
                    {
                        NawonStatusMapping(record.StatusName, out statusId, out evaluateId);
                        // The rejection happens before any InsertOnSubmit, so neither a customer
                        // row nor a sale row is added.
                        if (statusId == -10) return false;
                    }
                    else
                    {
                        // A blank status gives statusId 2 with evaluateId left at 3. An
                        // unrecognized non-blank status gives 0 instead.
                        statusId = 2;
                    }

                    // The full name is matched case-insensitively among accounts whose
                    // FK_DepartmentType is '11' or '21'. The account Id is stored, falling back to
                    // userId, and the result also becomes the sale link's creator.
                    if (!String.IsNullOrWhiteSpace(record.CreateUser))
                    {
                        var condition = "WHERE (FK_DepartmentType = '11' or FK_DepartmentType = '21') and lower(OBFullName) = @OBFullName";
                        var searchObject = dc.VIewaccountobjectlistall.GetObject(ConnectionData.Schema, condition, "@OBFullName", record.CreateUser.Trim().ToLower());
                        customerObject.CreateUser = searchObject != null ? searchObject.Id : userId;
                        saleCreateUser = customerObject.CreateUser;
                    }
                    else
                    {
                        customerObject.CreateUser = userId;
                    }

                    // ModifyUser is resolved the same way, but it does not affect the sale link.
                    if (!String.IsNullOrWhiteSpace(record.ModifyUser))
                    {
                        var condition = "WHERE (FK_DepartmentType = '11' or FK_DepartmentType = '21') and lower(OBFullName) = @OBFullName";
                        var searchObject = dc.VIewaccountobjectlistall.GetObject(ConnectionData.Schema, condition, "@OBFullName", record.ModifyUser.Trim().ToLower());
                        customerObject.ModifyUser = searchObject != null ? searchObject.Id : userId;
                    }
                    else
                    {
                        customerObject.ModifyUser = userId;

                    }
                    // The generated CustomerId is kept in custId, so the sale link can reference
                    // the new customer before SubmitChanges runs.
                    customerObject.IsCustomer = false;
                    dc.CRcustomerdata.InsertOnSubmit(ConnectionData.Schema, customerObject);

                    // Nếu có sale, tạo CRCustomerSale
                    custId = customerObject.CustomerId;
                }
                else
                {
                    // An existing customer is reused unchanged. Status text in the row is ignored
                    // for it, including values that would reject a new customer.
                    custId = customer.CustomerId;
                }

                // SaleNickName (sheet column "sale") is matched case-insensitively against
                // employee NickName. Without a match no link is made and the row still succeeds.
                if (!String.IsNullOrWhiteSpace(record.SaleNickName) && custId != Guid.Empty)
                {
                    var condition3 = "WHERE lower(NickName) = @NickName";
                    var searchObject = dc.VIewhremployee.GetObject(ConnectionData.Schema, condition3, "@NickName", record.SaleNickName.Trim().ToLower());
                    if (searchObject != null)
                    {
                        var customerSaleCondition = "where FK_CustomerId = @FK_CustomerId and FK_Sale = @FK_Sale";
                        // This importer adds a customer-salesperson pair only when none exists, so
                        // re-importing the same row adds nothing.
                        var existingCustomerSale = dc.CRcustomersale.GetObject(ConnectionData.Schema, customerSaleCondition,
                            "@FK_CustomerId", custId,
                             "@FK_Sale", searchObject.UserId);
                        if (existingCustomerSale == null)
                        {
                            // CompanyGroup is taken from the importing user's account (userId).
                            // When that account has none, an empty string is stored.
                            var companyGroupList = dc.VIewaccountobjectlistall.GetListObject(ConnectionData.Schema, "where Id = @Id and CompanyGroup is not null", "@Id", userId);
                            CRCustomerSale customerSaleObject = new CRCustomerSale
                            {
                                FK_CustomerId = custId,
                                FK_Sale = searchObject.UserId,
                                CompanyGroup = companyGroupList.Any() ? companyGroupList.First().CompanyGroup : string.Empty,
                                FK_CustomerStatus = statusId,
                                FK_Evaluated = evaluateId,
                                CreateUser = saleCreateUser,
                                CreateDate = currentDate,
                                LastUpdate = currentDate
                            };

                            dc.CRcustomersale.InsertOnSubmit(ConnectionData.Schema, customerSaleObject);
                        }
                    }
                }

                // SubmitChanges runs once, after both inserts have been issued; if it throws, the
                // catch returns false.
                dc.SubmitChanges();
                return true;
            }
            catch (Exception e)
            {
                // Every exception becomes false, and no detail is kept.
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns of false, so the context opened
                // above gets closed.
                dc.Close();
            }
        }
    }
}
