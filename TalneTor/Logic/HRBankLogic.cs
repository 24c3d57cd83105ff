/*
 * Maintains bank records for one schema. Reads go through a bank view keyed by BankID, and writes
 * go to the bank table. Each method that queries opens its own data context and closes it in
 * finally. Unlike the absence and order type logic, Delete removes the row outright; the Inactive
 * flag is instead set from input on create and update. Keyword searches match BankName.
 * GetTuplePage counts through GetList(keyword) and pages through GetPage, which apply the same
 * filter but sort differently.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using ElleDor.Models;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class HRBankLogic: BaseLogic
    {
        public HRBankLogic(BaseLogicConnectionData data) : base(data)
        {

        }
		#region Select

        public async Task<List<view_HRBank>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrbank.GetListObject(ConnectionData.Schema);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_HRBank>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // WHERE 1=1 gives the & something to join to. There is no Inactive filter, so
                // inactive banks are returned. With the keyword "vi", the text becomes "WHERE 1=1
                // AND BankName like @keyword"; without a keyword, the trailing & is trimmed to
                // leave "WHERE 1=1".
                string condition = "WHERE 1=1 &";
                object[] parameters = System.Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " BankName like @keyword | ";
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // Sorts by Inactive before name, so rows with the lower Inactive value come first,
                // and each group is in alphabetical order.
                condition += " ORDER BY Inactive ,BankName asc";
                return dc.VIewhrbank.GetListObject(ConnectionData.Schema, condition, parameters);
            }
            catch (Exception er)
            {

                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_HRBank>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    // The page size is fixed at 10 and pages are 1-based. Page 4 skips 30 rows;
                    // null, zero or negative pages start at row 0.
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await GetPage(keyword, take, skip);
            }
            catch (Exception er)
            {
                throw er;
            }
        }


        public async Task<List<view_HRBank>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = System.Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Uses the same keyword filter as GetList(keyword) but orders by BankName
                    // alone. Active and inactive banks therefore interleave here, while GetList
                    // groups them.
                    condition += " WHERE BankName like @keyword | ";
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY BankName asc";
                return dc.VIewhrbank.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<Tuple<List<view_HRBank>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count comes from loading the full list through GetList(keyword). Its filter
                // matches GetPage's, so the total fits the pages even though the order differs.
                // Both calls open their own contexts, so the dc opened above runs no query.
                List<view_HRBank> list = await GetList(keyword);
                List<view_HRBank> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRBank>, int>(data, list.Count);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }


        public async Task<List<view_HRBank>> GetSameList(Guid BankID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Returns up to 10 banks other than the given BankID, with no ORDER BY.
                return dc.VIewhrbank.GetListObjectLimit(ConnectionData.Schema, "*","WHERE BankID<>@BankID  ", take,0, "@BankID", BankID);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<view_HRBank> GetDetails(Guid BankID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrbank.GetObject(ConnectionData.Schema, " WHERE BankID=@BankID ", "@BankID", BankID);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }
		#endregion Select
		#region Database & CRUD

        public async Task<HRBank> Create(HRBankLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // BankID is always a fresh Guid. Inactive and RowVersion are copied from input
                // rather than defaulted, and both timestamps use the single time read above.
                HRBank item = new HRBank
                {
                    BankID = Guid.NewGuid(),
                    ShortCode = input.ShortCode,
                    BankName = input.BankName,
                    CreatedDate = currentTime,
                    CreateUser = input.CreateUser,
                    LastModifyDate = currentTime,
                    LastModifyUser = input.LastModifyUser,
                    Inactive = input.Inactive ,
                    RowVersion = input.RowVersion,
                    BankCode = input.BankCode,
                    QrCodeId = input.QrCodeId,
                };
                dc.HRbank.InsertOnSubmit(ConnectionData.Schema,item);
                dc.SubmitChanges();
                return item;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<bool> Update(Guid BankID,HRBankLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // Returns false when BankID is not found. CreatedDate and CreateUser are kept, and
                // every other field, including Inactive and RowVersion, is overwritten from input,
                // so a caller can reactivate a bank here.
                HRBank item = dc.HRbank.GetObject(ConnectionData.Schema, BankID);
                if (item != null)
                {
                    
                    item.ShortCode = input.ShortCode;
                    item.BankName = input.BankName;
                    item.LastModifyDate = currentTime;
                    item.LastModifyUser = input.LastModifyUser;
                    item.Inactive = input.Inactive;
                    item.RowVersion = input.RowVersion;
                    item.BankCode = input.BankCode;
                    item.QrCodeId = input.QrCodeId;
                    dc.HRbank.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception er)
            {
                throw er; 
            }
            finally
            {
                dc.Close();
            }
        }
        public async Task<bool> Delete(Guid BankID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Unlike the soft deletes in the other logic classes, this issues a real delete by
                // key after confirming the row exists. A missing BankID returns false and nothing
                // is deleted.
                HRBank item = dc.HRbank.GetObject(ConnectionData.Schema, BankID);
                if (item != null)
                {
                    dc.HRbank.DeleteOnSubmit(ConnectionData.Schema, BankID);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// When BankID is not found, it inserts under a new Guid, not the BankID given.
        /// CreateUser is set only on insert.
        /// </summary>
        public async Task<view_HRBank> CreateOrUpdateMasterOnly(Guid BankID,HRBankLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // The assignments after this block run for both a found row and a new one. Only
                // BankID, CreatedDate and CreateUser differ between the two paths.
                HRBank item = dc.HRbank.GetObject(ConnectionData.Schema, BankID);
                if (item == null)
                {
                    insert = true;
                    item = new HRBank()
                    {
                        BankID = Guid.NewGuid(),
                        CreatedDate = currentTime,
                    };
                    item.CreateUser = input.CreateUser;
                }
                    item.ShortCode = input.ShortCode;
                    item.BankName = input.BankName;
                    item.LastModifyUser = input.LastModifyUser;
                    item.LastModifyDate = currentTime;
                    item.Inactive = input.Inactive;
                    item.RowVersion = input.RowVersion;
                    item.BankCode = input.BankCode;
                    item.QrCodeId = input.QrCodeId;

                if (insert)
                {
                    dc.HRbank.InsertOnSubmit(ConnectionData.Schema,item);
                }
                else
                {
                    dc.HRbank.Update(ConnectionData.Schema,item);
                }
                view_HRBank returnItem = dc.VIewhrbank.GetObject(ConnectionData.Schema," WHERE BankID=@BankID ","@BankID", item.BankID);
                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }
        #endregion Database & CRUD
    }
}
