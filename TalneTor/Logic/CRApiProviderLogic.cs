/*
 * Manages API provider records for the schema in ConnectionData. Reads go through the provider
 * view and writes through the provider table, and each method opens and closes its own data
 * context. Keyword searches use the same '&' and '|' placeholder scheme, rewritten to AND and OR,
 * with the keyword passed as @Keyword. Create, Update and CreateOrUpdateMasterOnly all reset the
 * stored token fields: they are blanked, TokenExpiresTime is set to the database's current time
 * and FK_GroupFilter to 0. As a result, saving a provider through any of them discards whatever
 * token state it held. Delete is a soft delete through the Inactive flag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    public class CRApiProviderLogic : BaseLogic
    {
        
        
        
        public CRApiProviderLogic(BaseLogicConnectionData data) : base(data)
        { }

        /// <summary>
        /// Returns every provider view row, including inactive ones, with no ordering.
        /// </summary>
        public async Task<List<view_CRApiProvider>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var list = dc.VIewcrapiprovider.GetListObject(ConnectionData.Schema);
                return list;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_CRApiProvider>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = $"WHERE Inactive=0 &";
                object[] parameters = Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += $" ProviderName like @Keyword | ";
                    parameters = new object[] { "@Keyword", $"%{keyword}%" };
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // This TrimEnd only has an effect when no keyword was added. In that case the Trim
                // above has already made '&' the last character.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += $" ORDER BY ProviderId asc";

                return dc.VIewcrapiprovider.GetListObject(this.ConnectionData.Schema, condition, parameters);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Uses a page size of 10 and a one-based page number. Page 2 gives Skip = 10, and null, 0
        /// or a negative page gives Skip = 0.
        /// </summary>
        public async Task<List<view_CRApiProvider>> GetPage(string keyword, int? page)
        {
            try
            {
                int Take = 10;
                int Skip = 0;

                if (page != null)
                {
                    Skip = ((page.Value - 1) * Take);
                    Skip = Skip < 0 ? 0 : Skip;
                }

                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// No Inactive filter is applied here, so soft-deleted providers are paged along with
        /// active ones.
        /// </summary>
        public async Task<List<view_CRApiProvider>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = string.Empty;
                object[] parameters = Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Trim and TrimEnd('|') strip the trailing placeholder, so only "WHERE
                    // ProviderName like @Keyword" remains before ORDER BY ProviderId asc.
                    condition += $" WHERE ProviderName like @Keyword | ";
                    parameters = new object[] { "@Keyword", $"%{keyword}%" };
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += $" ORDER BY ProviderId asc";

                return dc.VIewcrapiprovider.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, parameters);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// The total comes from loading the whole matching list and taking its Count, while the
        /// page comes from GetPage under a second context. The two filters must match or the count
        /// and the page will disagree.
        /// </summary>
        public async Task<Tuple<List<view_CRApiProvider>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = string.IsNullOrEmpty(keyword) ? dc.VIewcrapiprovider.GetListObject(this.ConnectionData.Schema) : dc.VIewcrapiprovider.GetListObject(this.ConnectionData.Schema, " WHERE ProviderName like @Keyword ", "@Keyword", $"%{keyword}%");

                var data = await GetPage(keyword, Take, Skip);

                return new Tuple<List<view_CRApiProvider>, int>(data, list.Count);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

       /// <summary>
       /// Returns up to 10 providers whose ProviderId differs from the given one, with no ORDER BY.
       /// </summary>
       public async Task<List<view_CRApiProvider>> GetSameList(int ProviderId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                int take = 10;
                
                return dc.VIewcrapiprovider.GetListObjectLimit(this.ConnectionData.Schema, "*", $"WHERE ProviderId<>@ProviderId  ", take, 0, "@ProviderId", ProviderId);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Looks up one provider view row by ProviderId, bound as a parameter.
        /// </summary>
        public async Task<view_CRApiProvider> GetDetails(int ProviderId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrapiprovider.GetObject(this.ConnectionData.Schema, " WHERE ProviderId=@ProviderId ", "@ProviderId", ProviderId);                  
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// ProviderId comes from input, not from a sequence, so the caller must supply a value that
        /// is not already in use. The new row starts active with no token data.
        /// </summary>
        public async Task<CRApiProvider> Create(CRApiProviderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();


                var item = new CRApiProvider();

                item.ProviderId = input.ProviderId;
                item.ProviderName = input.ProviderName;
                item.BaseApiLink = input.BaseApiLink;
                item.AuthorizationCode = input.AuthorizationCode;
                item.AccessToken = input.AccessToken;
                item.ClientId = input.ClientId;
                item.ClientSecrect = input.ClientSecrect;
                item.GrantType = input.GrantType;
                item.TokenCurrentAccess = string.Empty;
                item.TokenExpiresTime = currentTime;
                item.TokenType = string.Empty;
                item.TokenRefresh = string.Empty;
                item.TokenJson = string.Empty;
                item.FK_GroupFilter = 0;

                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.Inactive = false;
                item.FK_ProviderType = input.FK_ProviderType;

                dc.CRapiprovider.InsertOnSubmit(this.ConnectionData.Schema, item);
                dc.SubmitChanges();
                return item;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// The row is found by the ProviderId argument, but input.ProviderId is then copied onto
        /// it, so the two values can differ. Token fields are cleared on every update. CreateUser,
        /// CreateDate and Inactive are left as stored. Returns false when the lookup yields null.
        /// </summary>
        public async Task<bool> Update(int ProviderId, CRApiProviderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                var item = dc.CRapiprovider.GetObject(this.ConnectionData.Schema, ProviderId);
                if (item != null)
                {

                    item.ProviderId = input.ProviderId;
                    item.ProviderName = input.ProviderName;
                    item.BaseApiLink = input.BaseApiLink;
                    item.AuthorizationCode = input.AuthorizationCode;
                    item.AccessToken = input.AccessToken;
                    item.ClientId = input.ClientId;
                    item.ClientSecrect = input.ClientSecrect;
                    item.GrantType = input.GrantType;
                    item.TokenCurrentAccess = string.Empty;
                    item.TokenExpiresTime = currentTime;
                    item.TokenType = string.Empty;
                    item.TokenRefresh = string.Empty;
                    item.TokenJson = string.Empty;
                    item.FK_GroupFilter = 0;

                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.FK_ProviderType = input.FK_ProviderType;

                    dc.CRapiprovider.Update(this.ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<bool> Delete(int ProviderId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var item = dc.CRapiprovider.GetObject(this.ConnectionData.Schema, ProviderId);
                if (item != null)
                {
                    item.Inactive = true;
                    
                    dc.CRapiprovider.Update(this.ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Updates the provider row if one exists for ProviderId and inserts it otherwise, then
        /// returns the matching view row. On insert, the token defaults and the create stamps are
        /// set before the common field copy. The copy then writes the token resets again, so both
        /// paths end with the same cleared token state.
        /// </summary>
        public async Task<view_CRApiProvider> CreateOrUpdateMasterOnly(int ProviderId, CRApiProviderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                bool insert = false;

                var item = dc.CRapiprovider.GetObject(this.ConnectionData.Schema, ProviderId);
                if (item == null)
                {
                    insert = true;
                    item = new CRApiProvider ();

                    item.TokenCurrentAccess = string.Empty;
                    item.TokenExpiresTime = currentTime;
                    item.TokenType = string.Empty;
                    item.TokenRefresh = string.Empty;
                    item.TokenJson = string.Empty;
                    item.FK_GroupFilter = 0;
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                item.ProviderId = input.ProviderId;
                item.ProviderName = input.ProviderName;
                item.BaseApiLink = input.BaseApiLink;
                item.AuthorizationCode = input.AuthorizationCode;
                item.AccessToken = input.AccessToken;
                item.ClientId = input.ClientId;
                item.ClientSecrect = input.ClientSecrect;
                item.GrantType = input.GrantType;
                item.TokenCurrentAccess = string.Empty;
                item.TokenExpiresTime = currentTime;
                item.TokenType = string.Empty;
                item.TokenRefresh = string.Empty;
                item.TokenJson = string.Empty;
                item.FK_GroupFilter = 0;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.FK_ProviderType = input.FK_ProviderType;


                if (insert)
                {
                    dc.CRapiprovider.InsertOnSubmit(this.ConnectionData.Schema, item);
                }
                else
                {
                    dc.CRapiprovider.Update(this.ConnectionData.Schema, item);
                }

                // The view is queried by item.ProviderId, which is input.ProviderId after the
                // copy, and this query runs before SubmitChanges is called.
                var returnItem = dc.VIewcrapiprovider.GetObject(this.ConnectionData.Schema, " WHERE ProviderId=@ProviderId ", "@ProviderId", item.ProviderId); 
                dc.SubmitChanges();

                return returnItem;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns every provider type row for the schema, unfiltered. The bare throw keeps the
        /// original stack trace.
        /// </summary>
        public async Task<List<CRAPIProviderType>> GetMasterFK_ProviderTypeList()
        {

            List<CRAPIProviderType> ls = new List<CRAPIProviderType>();

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                ls = dc.CRapiprovidertype.GetListObject(this.ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

            return ls;
        }
    }
}
