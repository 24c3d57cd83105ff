/*
 * Imports one spreadsheet row per call into the customer tables. A row must have an email or a
 * phone. The method looks for an existing customer with the same email or phone under master
 * source 3; if none exists, it builds a new CRCustomerData whose data source, country, status,
 * evaluation and users come from case-insensitive name lookups. It then links the customer to a
 * salesperson found by nickname through a CRCustomerSale row, unless that pair already exists.
 * Each call opens its own data context, closes it in finally and reports any failure as false.
 */
using ElleDor;
using ElleDor.Base;
using TalneTor.ImportHandle;
using System;
using System.Linq;

namespace TalneTor.ImportHandle
{
    /// <summary>
    /// Each InsertRecord call uses its own data context and its own SubmitChanges, so one row's
    /// outcome does not depend on any other row.
    /// </summary>
    public class CRCustomerDataImporter : BaseLogic, IExcelImportHandle<CRCustomerDataObject>
    {
        /// <summary>
        /// Scopes the duplicate lookup to MasterSourceId 3. The Nawon importer uses 4, so the same
        /// email can exist once under each source.
        /// </summary>
        private const int MASTER_SOURCE = 3;
        // Guid cho 'Nhập Excel' trong CRCustomerDataSource
        private readonly Guid CUSTOMER_DATA_SOURCE = Guid.Parse("C50A7B58-CFF5-46CF-8678-CC28348FD8FB");
        public CRCustomerDataImporter(BaseLogicConnectionData data) : base(data)
        {
        }
        /// <summary>
        /// Returns true when the row was stored or matched an existing customer. Returns false when
        /// the row had neither email nor phone or when any step threw. userId is the fallback for
        /// every user field whose name lookup fails.
        /// </summary>
        public bool InsertRecord(CRCustomerDataObject record, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Server time from the data context supplies every default date below, so all
                // records written in one call share one timestamp.
                var currentDate = dc.CurrentTime();
                // This is the creator written on the sale link. It switches to the resolved
                // CreateUser only when a new customer is created with a CreateUser name, so a
                // matched customer's link keeps the importing user.
                string saleCreateUser = userId;
                // Check tồn tại
                Guid custId = Guid.Empty;
                // Ánh xạ StatusId và EvaluteId vào CRCustomerSale
                int statusId = 0;       // Default: 'Chưa liên hệ'
                // The CRCustomerSale row receives statusId and evaluateId. They change only when
                // the new-customer branch resolves a status or an evaluation, so a matched
                // existing customer's link gets 0 and 3.
                int evaluateId = 3;   // Default: 'Có thể chăm sóc'

                // --- VALIDATION: Email hoặc Phone bắt buộc ---
                if (String.IsNullOrWhiteSpace(record.Email) && String.IsNullOrWhiteSpace(record.Phone))
                {
                    // The duplicate check below keys on email or phone, so a row with neither is
                    // rejected. The finally block still closes the context.
                    return false;
                }

                // Whitespace-only values become null and other values are trimmed; e.g. Email "  "
                // and Phone " 0901 " give null and "0901". With a null parameter the Email =
                // @Email comparison cannot be true in SQL, so matching falls to the phone alone.
                string email = String.IsNullOrWhiteSpace(record.Email) ? null : record.Email.Trim();
                string phone = String.IsNullOrWhiteSpace(record.Phone) ? null : record.Phone.Trim();

                // Takes the first customer of this master source whose stored email or phone
                // equals the trimmed value. Phone numbers written with different spacing or
                // punctuation count as different customers.
                var customer = dc.VIewcrcustomerdata.GetObject(ConnectionData.Schema,
                 "where MasterSourceId = @MasterSourceId and ((Email is not null and Email = @Email) or (Phone is not null and Phone = @Phone))",
                 "@MasterSourceId", MASTER_SOURCE, "@Email", email, "@Phone", phone);

                if (customer == null)
                {
                    // The next queue number for CRCustomerData becomes the code. 42 gives
                    // "DK00042", while 123456 gives "DK123456", because PadLeft only pads up to
                    // five digits and never truncates.
                    int queueNumber = Utils.GetQueueNumber(ConnectionData, typeof(CRCustomerData).Name, Guid.Empty);
                    // CreateDate falls back to server time when the sheet left it at
                    // DateTime.MinValue. ModifyDate and LastContact both take the sheet's
                    // ModifyDate, or server time when that is null or MinValue.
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

                    // The trimmed, lower-cased name is matched against lower(DataSourceName). A
                    // blank or unknown name falls back to CUSTOMER_DATA_SOURCE, so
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
                    // FK_CustomerContry as the new object already had it.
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

                    // A matched status name sets both the customer's FK_CustomerStatus and the
                    // sale link's statusId. A blank name sets 0. An unknown name leaves the
                    // customer field unassigned, and statusId stays 0.
                    if (!String.IsNullOrWhiteSpace(record.StatusName))
                    {
                        var queryConditionStatus = "where lower(StatusName) = @StatusName";
                        var Objectfor_Status = dc.CRcustomerstatus.GetObject(ConnectionData.Schema, queryConditionStatus, "@StatusName", record.StatusName.Trim().ToLower());
                        if (Objectfor_Status != null)
                        {
                            customerObject.FK_CustomerStatus = Objectfor_Status.StatusId;
                            statusId = Objectfor_Status.StatusId;
                        }
                    }
                    else
                    {
                        customerObject.FK_CustomerStatus = 0;
                    }

                    // Ánh xạ CustomerEvaluate -> evaluateId (FK_Evaluated)
                    if (!String.IsNullOrWhiteSpace(record.EvaluteName))
                    {
                        // A matched evaluation name sets both FK_EvaluateId and evaluateId. A
                        // blank name sets FK_EvaluateId to 3. An unknown name leaves FK_EvaluateId
                        // unassigned, and evaluateId stays 3.
                        var queryConditionEvaluate = "where lower(EvaluteName) = @EvaluteName";
                        var Objectfor_Evaluate = dc.CRcustomerevaluate.GetObject(ConnectionData.Schema, queryConditionEvaluate, "@EvaluteName", record.EvaluteName.Trim().ToLower());
                        if (Objectfor_Evaluate != null)
                        {
                            customerObject.FK_EvaluateId = Objectfor_Evaluate.EvaluteId;
                            evaluateId = Objectfor_Evaluate.EvaluteId;
                        }
                    }
                    else
                    {
                        customerObject.FK_EvaluateId = 3;
                    }

                    // The sheet's full name is matched case-insensitively among accounts whose
                    // FK_DepartmentType is '11' or '21'. The account Id is stored, or userId when
                    // nothing matches, and the result also becomes the sale link's creator.
                    if (!String.IsNullOrWhiteSpace(record.CreateUser))
                    {
                        var connectionCondition = "WHERE (FK_DepartmentType = '11' or FK_DepartmentType = '21') and lower(OBFullName) = @OBFullName";
                        var u = dc.VIewaccountobjectlistall.GetObject(ConnectionData.Schema, connectionCondition, "@OBFullName", record.CreateUser.Trim().ToLower());
                        customerObject.CreateUser = u != null ? u.Id : userId;
                        saleCreateUser = customerObject.CreateUser;
                    }
                    else
                    {
                        customerObject.CreateUser = userId;
                    }

                    // ModifyUser is resolved the same way, but it does not affect the sale link.
                    if (!String.IsNullOrWhiteSpace(record.ModifyUser))
                    {
                        var connectionCondition = "WHERE (FK_DepartmentType = '11' or FK_DepartmentType = '21') and lower(OBFullName) = @OBFullName";
                        var u = dc.VIewaccountobjectlistall.GetObject(ConnectionData.Schema, connectionCondition, "@OBFullName", record.ModifyUser.Trim().ToLower());
                        customerObject.ModifyUser = u != null ? u.Id : userId;
                    }
                    else
                    {
                        customerObject.ModifyUser = userId;

                    }
                    // The generated CustomerId is kept in custId, so the sale link below can
                    // reference the new customer before SubmitChanges runs.
                    customerObject.IsCustomer = false;
                    dc.CRcustomerdata.InsertOnSubmit(ConnectionData.Schema, customerObject);

                    // Nếu có sale, tạo CRCustomerSale
                    custId = customerObject.CustomerId;
                }
                else
                {
                    // An existing match is reused without updating any of its fields; the only
                    // possible change is an added sale link.
                    custId = customer.CustomerId;
                }
                // FK_Sale holds a salesperson nickname, matched case-insensitively against
                // employee NickName. The employee's UserId is what gets stored. Without a match no
                // link is made and the row still succeeds.
                if (!String.IsNullOrWhiteSpace(record.FK_Sale) && custId != Guid.Empty)
                {
                    var condition3 = "WHERE lower(NickName) = @NickName";
                    var sale = dc.VIewhremployee.GetObject(ConnectionData.Schema, condition3, "@NickName", record.FK_Sale.Trim().ToLower());
                    if (sale != null)
                    {
                        var customerSaleCondition = "where FK_CustomerId = @FK_CustomerId and FK_Sale = @FK_Sale";
                        // This importer adds a customer-salesperson pair only when none exists, so
                        // re-importing the same row adds nothing.
                        var existingCustomerSale = dc.CRcustomersale.GetObject(ConnectionData.Schema, customerSaleCondition,
                            "@FK_CustomerId", custId,
                             "@FK_Sale", sale.UserId);
                        if (existingCustomerSale == null)
                        {
                            // CompanyGroup comes from the importing user's account (userId), not
                            // from the salesperson or the resolved creator. When that account has
                            // no CompanyGroup, an empty string is stored.
                            var companyGroupList = dc.VIewaccountobjectlistall.GetListObject(ConnectionData.Schema, "where Id = @Id and CompanyGroup is not null", "@Id", userId);
                            CRCustomerSale customerSaleObject = new CRCustomerSale
                            {
                                FK_CustomerId = custId,
                                FK_Sale = sale.UserId,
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
                // Every exception, whether from a lookup, the queue number or the submit, becomes
                // false with no detail kept.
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
