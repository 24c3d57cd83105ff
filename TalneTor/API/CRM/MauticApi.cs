/*
 * Connects to a Mautic-style REST API with an OAuth client-credentials token to look up, create
 * and update contacts. Each public method checks the token first and calls GetAccessToken, which
 * posts the client credentials, writes the new token and its local-time expiry to the database,
 * and reloads the provider view row. The methods then send the request with that row's token as a
 * Bearer header. A successful response is parsed with System.Text.Json, and ParseContact copies a
 * contact's "fields.all" object into FieldsAll. Create and update make up to three attempts on a
 * non-success HTTP status, while lookup makes one call.
 */
using ElleDor;
using Newtonsoft.Json.Linq;
using RestSharp;
using RestSharp.Serializers.Json;
using System;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;

namespace TalneTor.API.CRM
{
    /// <summary>
    /// Holds no state of its own beyond ConnectionData from the base class, whose ConnectionString
    /// and Schema are used only when a refreshed token is stored.
    /// </summary>
    public class MauticApi : BaseLogic, IConnectCRMApi
    {
        public MauticApi(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns the provider unchanged when its token is still good or the token request fails.
        /// Otherwise it returns a freshly reloaded view row carrying the new token and expiry.
        /// </summary>
        private async Task<view_CRApiProvider> GetAccessToken(view_CRApiProvider provider)
        {
            string _accessToken = string.Empty;
            var expriresTime = DateTime.Now;
            // This starts as a zero TimeSpan, now minus itself. With no stored expiry the
            // threshold test below would see 0 minutes, but the HasValue test catches that case
            // anyway.
            var checkTime = expriresTime - expriresTime;
            if (provider.TokenExpiresTime.HasValue)
            {
                expriresTime = provider.TokenExpiresTime.Value;
                // The stored expiry is in local time, so it is converted to UTC before it is
                // compared with UtcNow. Example: a token that expires in 4 minutes gives
                // TotalMinutes 4, which is at most 5 and triggers a refresh.
                checkTime = expriresTime.ToUniversalTime() - DateTime.UtcNow;
            }
            // Refreshes when there is no token, no expiry, or five minutes or less left, including
            // an expiry already in the past, which gives a negative value.
            if (string.IsNullOrEmpty(provider.AccessToken) || !provider.TokenExpiresTime.HasValue || checkTime.TotalMinutes <= 5)
            {
                // 1. Xin token
                var options = new RestClientOptions(provider.BaseApiLink + "/oauth/v2/token");
                var client = new RestClient(options);
                var request = new RestRequest();
                request.Method = Method.Post;
                // Sends a form-encoded body, and the grant type comes from the provider row rather
                // than being fixed here.
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.AddParameter("grant_type", provider.GrantType);
                request.AddParameter("client_id", provider.ClientId);
                request.AddParameter("client_secret", provider.ClientSecrect);
                var response = await client.ExecuteAsync(request);

                // On an HTTP failure only the status and body are logged, and callers go on with
                // whatever token the provider already had.
                if (!response.IsSuccessful)
                {
                    Console.WriteLine($"❌ GetToken thất bại: {response.StatusCode} - {response.Content}");
                    return provider;
                }

                // Uses Newtonsoft here while the rest of the class uses System.Text.Json. A body
                // that is not JSON throws out of this method.
                var json = JObject.Parse(response.Content);
                // A missing access_token becomes an empty string, and that string is still stored.
                _accessToken = json["access_token"]?.ToString() ?? "";

                int expiresIn = json["expires_in"]?.ToObject<int>() ?? 3600;
                DateTime _expires_in = DateTime.UtcNow.AddSeconds(expiresIn - 60);
                _expires_in = _expires_in.ToLocalTime();
                // Each refresh opens its own data context, and the finally block closes it whether
                // the update succeeds or throws.
                IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
                try
                {
                    dc.Open();
                    // Loads the provider table row by ProviderId, and the token fields are set
                    // only if that row is found.
                    var api = dc.CRapiprovider.GetObject(ConnectionData.Schema, provider.ProviderId);
                    if (api != null)
                    {
                        api.AccessToken = _accessToken;
                        api.TokenExpiresTime = _expires_in;
                    }
                    dc.CRapiprovider.Update(ConnectionData.Schema, api);
                    dc.SubmitChanges();

                    // Reloads the view row so that the returned provider carries the stored token
                    // that callers put into the Authorization header.
                    provider = dc.VIewcrapiprovider.GetObject(ConnectionData.Schema, "WHERE ProviderId=@ProviderId", new object[] { "@ProviderId", provider.ProviderId });
                }
                catch (Exception ex)
                {
                    // Rethrows the database error to the caller after the finally block has closed
                    // the context.
                    throw ex;
                }
                finally
                {
                    dc.Close();
                }

                Console.WriteLine("✅ Đã lấy token mới");
            }
            return provider;
        }

        //1. GetContact (lấy contact)
        public async Task<GetContactOut> GetContact(view_CRCustomerData contactData, view_CRApiProvider provider, string strWhere)
        {
            // IsSuccess starts at its default and only ParseContact sets it to true. The lookup
            // sends one GET and picks its criteria in this order: the raw strWhere query, then Id,
            // then an email search, then a phone search.
            var rs = new GetContactOut();
            // Refreshes when contactData has no token or the provider's expiry is five minutes or
            // less away. GetAccessToken applies its own check as well and may return the provider
            // unchanged.
            if (string.IsNullOrEmpty(contactData.AccessToken) || (provider.TokenExpiresTime.HasValue && (provider.TokenExpiresTime.Value.ToUniversalTime() - DateTime.UtcNow).TotalMinutes <= 5))
            {
                provider = await GetAccessToken(provider);
            }

            // ThrowOnAnyError false makes failed calls come back as responses rather than
            // exceptions, which is why IsSuccessful is checked below.
            var options = new RestClientOptions(provider.BaseApiLink)
            {
                MaxTimeout = -1,
                ThrowOnAnyError = false
            };
            var client = new RestClient(options, configureSerialization: s => s.UseSystemTextJson());

            // Nếu là Mautic: GET /api/contacts/{id} hoặc /api/contacts?search=email:xxx
            RestRequest request = null;
            if(!string.IsNullOrEmpty(strWhere))
            {
                // strWhere is appended as the query string exactly as given, without escaping, and
                // the request uses RestRequest's default GET method.
                request = new RestRequest($"/api/contacts?{strWhere}");
            }
            else if (contactData.Id != null)
            {
                request = new RestRequest($"/api/contacts/{contactData.Id}", Method.Get);
            }
            else if (!string.IsNullOrEmpty(contactData.Email))
            {
                request = new RestRequest($"/api/contacts?search=email:{Uri.EscapeDataString(contactData.Email)}", Method.Get);
            }
            else if (!string.IsNullOrEmpty(contactData.Phone))
            {
                request = new RestRequest($"/api/contacts?search=phone:{Uri.EscapeDataString(contactData.Phone)}", Method.Get);
            }
            // With no usable criteria the method returns at once and makes no HTTP call.
            if (request == null)
            {
                rs.IsSuccess = false;
                rs.Error = "No contact lookup criteria.";
                return rs;
            }
            request.AddHeader("Authorization", $"Bearer {provider.AccessToken}");
            var response = await client.ExecuteAsync(request);

            if (response.IsSuccessful)
            {
                try
                {
                    var jsonDoc = JsonDocument.Parse(response.Content);
                    // A single-contact response carries "contact", while a search response carries
                    // "contacts" as an object keyed by contact id.
                    if (jsonDoc.RootElement.TryGetProperty("contact", out JsonElement contactElement))
                    {
                        ParseContact(contactElement, rs);
                    }
                    else if (jsonDoc.RootElement.TryGetProperty("contacts", out JsonElement contactsElement))
                    {
                        // Only the first property is taken. Example:
                        // {"contacts":{"17":{…},"23":{…}}} parses contact 17. If "contacts" is
                        // empty or is not an object, the default property has an Undefined value,
                        // so nothing is parsed, IsSuccess stays false and Error stays unset.
                        var firstContactProp = contactsElement.ValueKind == JsonValueKind.Object ? contactsElement.EnumerateObject().FirstOrDefault() : default;
                        if (firstContactProp.Value.ValueKind != JsonValueKind.Undefined)
                            ParseContact(firstContactProp.Value, rs);
                    }
                    else
                    {
                        rs.IsSuccess = false;
                        rs.Error = "Không tìm thấy contact trong JSON.";
                    }
                }
                catch (JsonException ex)
                {
                    Console.WriteLine($"❌ Lỗi parse response: {ex.Message}");
                    rs.IsSuccess = false;
                    rs.Error = $"Failed to parse response: {ex.Message}";
                }
            }
            else
            {
                // An HTTP failure is only logged, so rs comes back with IsSuccess false and no
                // Error text.
                Console.WriteLine($"❌ Lỗi GetContacts: {response.StatusCode} - {response.Content}");
            }

            return rs;
        }

        /// <summary>
        /// Acts only when both "fields" and "all" exist, and then deserializes the flat "all"
        /// object into CRApiProviderMapping with case-insensitive names. If either property is
        /// missing, contactOut is left as it was, including its IsSuccess value.
        /// </summary>
        private void ParseContact(JsonElement contactElement, CRMOutBase contactOut)
        {
            if (contactElement.TryGetProperty("fields", out JsonElement fields) && fields.TryGetProperty("all", out JsonElement all))
            {
                var data = JsonSerializer.Deserialize<CRApiProviderMapping>(all.GetRawText(), new JsonSerializerOptions
                {
                    PropertyNameCaseInsensitive = true
                });
                contactOut.FieldsAll = data;
                contactOut.IsSuccess = true;
            }
        }

        //2.Create Contact (post /api/contacts/new)
        public async Task<CreateContactOut> CreateContact(view_CRCustomerData contactData, view_CRApiProvider provider)
        {
            var rs = new CreateContactOut();
            // loop counts failed attempts. A success sets it to 3 to leave the loop, so at most
            // three POSTs are sent.
            int loop = 0;
            do
            {
                // Xin lại token nếu cần
                if (string.IsNullOrEmpty(contactData.AccessToken) ||
                    (provider.TokenExpiresTime.HasValue &&
                     (provider.TokenExpiresTime.Value.ToUniversalTime() - DateTime.UtcNow).TotalMinutes <= 5))
                {
                    // Each attempt checks the token again and builds a new client and request
                    // before sending.
                    provider = await GetAccessToken(provider);
                }

                var options = new RestClientOptions(provider.BaseApiLink)
                {
                    MaxTimeout = -1,
                    ThrowOnAnyError = false
                };
                var client = new RestClient(options, configureSerialization: s => s.UseSystemTextJson());

                var request = new RestRequest("/api/contacts/new", Method.Post);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Authorization", $"Bearer {provider.AccessToken}");

                string countryName = "";
                // Only "Việt Nam" is rewritten to "Vietnam". Any other value, null included, is
                // passed through unchanged.
                switch (contactData.CountryName)
                {
                    case "Việt Nam":
                        countryName = "Vietnam";
                        break;
                    default:
                        countryName = contactData.CountryName;
                        break;
                }

                // The anonymous object is serialized with its property names exactly as written,
                // because no naming policy is set. Several fields all take contactData.Link, and a
                // null CountryId is sent as 0.
                var data = new
                {
                    SubscriberGUID = contactData.SubscriberGUID,
                    SourceName = "UpdateContactApi",
                    CustomerCode = contactData.CustomerDataCode,
                    CustomerName = contactData.CustomerName,
                    CompanyCode = "",
                    CompanyName = contactData.CompanyName,
                    CustomerAddress = contactData.CustomerAddress,
                    CompanyAddress = contactData.CompanyAddress,
                    Email = contactData.Email,
                    CountryID = contactData.CountryId == null ? 0 : contactData.CountryId,
                    CountryName = countryName,
                    Phone = contactData.Phone,
                    LeadSource = contactData.Link,
                    TermOfPayment = contactData.Link,
                    TermOfPaymentList = contactData.Link,
                    LeadSourceList = contactData.Link,
                    Link = contactData.Link,
                };

                var jsonOptions = new JsonSerializerOptions
                {
                    WriteIndented = true,
                    Encoder = JavaScriptEncoder.Create(System.Text.Unicode.UnicodeRanges.All),
                    DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull
                };
                var json = System.Text.Json.JsonSerializer.Serialize(data, jsonOptions);
                // The prepared JSON string is sent as it is, so the client's configured serializer
                // plays no part in this body.
                request.AddStringBody(json, DataFormat.Json);

                RestResponse response = await client.ExecuteAsync(request);

                if (response.IsSuccessful)
                {
                    // This ends the loop after a success, whatever the parsing below finds.
                    loop = 3; // Dừng vòng lặp

                    rs.IsSuccess = true;
                    rs.StatusCode = response.StatusCode.ToString();
                    Console.WriteLine("✅ Tạo contact thành công!");
                    Console.WriteLine(response.Content);

                    // IsSuccess is already true at this point. A contact without fields.all, or an
                    // empty "contacts" object, still counts as success, while a response with
                    // neither key or with invalid JSON resets it to false.
                    try
                    {
                        var jsonDoc = System.Text.Json.JsonDocument.Parse(response.Content);
                        if (jsonDoc.RootElement.TryGetProperty("contact", out System.Text.Json.JsonElement contactElement))
                        {
                            ParseContact(contactElement, rs);
                        }
                        else if (jsonDoc.RootElement.TryGetProperty("contacts", out System.Text.Json.JsonElement contactsElement))
                        {
                            var firstContactProp = contactsElement.ValueKind == System.Text.Json.JsonValueKind.Object ? contactsElement.EnumerateObject().FirstOrDefault() : default;
                            if (firstContactProp.Value.ValueKind != System.Text.Json.JsonValueKind.Undefined)
                                ParseContact(firstContactProp.Value, rs);
                        }
                        else
                        {
                            rs.IsSuccess = false;
                            rs.Error = "Không tìm thấy contact trong JSON.";
                        }
                    }
                    catch (System.Text.Json.JsonException ex)
                    {
                        Console.WriteLine($"❌ Lỗi parse response: {ex.Message}");
                        rs.IsSuccess = false;
                        rs.Error = $"Failed to parse response: {ex.Message}";
                    }
                }
                else
                {
                    // Error and StatusCode are overwritten on each failed attempt. Example: three
                    // 500 responses take loop to 1, 2 and 3, and the third response's values are
                    // returned.
                    loop++;
                    Console.WriteLine($"❌ Lỗi CreateContact: {response.StatusCode} - {response.Content}");
                    rs.Error = response.Content;
                    rs.StatusCode = response.StatusCode.ToString();
                }
            } while (loop < 3);

            return rs;
        }



        //3.Update Contact
        //(patch /api/contacts/{contactId}/edit)
        public async Task<UpdateContactOut> UpdateContact(view_CRCustomerData contactData, view_CRApiProvider provider)
        {
            // Follows the same retry pattern as CreateContact, but sends a PATCH to the contact's
            // edit endpoint, with contactData.Id inserted into the path as it is.
            var rs = new UpdateContactOut();
            int loop = 0;
            do
            {
                // Xin lại token nếu cần
                if (string.IsNullOrEmpty(contactData.AccessToken) ||
                    (provider.TokenExpiresTime.HasValue &&
                     (provider.TokenExpiresTime.Value.ToUniversalTime() - DateTime.UtcNow).TotalMinutes <= 5))
                {
                    provider = await GetAccessToken(provider);
                }

                var options = new RestClientOptions(provider.BaseApiLink)
                {
                    MaxTimeout = -1,
                    ThrowOnAnyError = false
                };
                var client = new RestClient(options, configureSerialization: s => s.UseSystemTextJson());

                var request = new RestRequest($"/api/contacts/{contactData.Id}/edit", Method.Patch);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Authorization", $"Bearer {provider.AccessToken}");

                string countryName = "";
                // Applies the same country rewrite as CreateContact, but here the result is sent
                // as BillingCity.
                switch (contactData.CountryName)
                {
                    case "Việt Nam":
                        countryName = "Vietnam";
                        break;
                    default:
                        countryName = contactData.CountryName;
                        break;
                }

                // The customer and company addresses go to BillingAddress1 and BillingAddress2,
                // and most of the other billing fields take contactData.Link.
                var data = new
                {
                    SubscriberGUID = contactData.SubscriberGUID,
                    SourceName = "UpdateContactApi",
                    CustomerCode = contactData.CustomerDataCode,
                    CustomerName = contactData.CustomerName,
                    CompanyCode = "",
                    CompanyName = contactData.CompanyName,
                    Email = contactData.Email,
                    Phone = contactData.Phone,
                    BillingAddress1 = contactData.CustomerAddress,
                    BillingAddress2 = contactData.CompanyAddress,
                    BillingCity = countryName,
                    BillingStateName = contactData.Link,
                    BillingState = contactData.Link,
                    BillingZipCode = contactData.Link,
                    BillingCountry = contactData.Link,
                    BillingCountryID = contactData.Link,
                    BillingPhone = contactData.Link,
                    BillingWebsite = contactData.Link,
                    BillingFax = contactData.Link,
                    BillingSTK = contactData.Link,
                    BillingTaxCode = contactData.Link,
                    BillingNote = contactData.Link,
                    Link = contactData.Link,
                };
                var jsonOptions = new JsonSerializerOptions
                {
                    WriteIndented = true,
                    Encoder = JavaScriptEncoder.Create(System.Text.Unicode.UnicodeRanges.All),
                    DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull
                };
                var json = System.Text.Json.JsonSerializer.Serialize(data, jsonOptions);
                request.AddStringBody(json, DataFormat.Json);
                RestResponse response = await client.ExecuteAsync(request);
                if (response.IsSuccessful)
                {
                    // A success ends the loop, and IsSuccess is set before parsing, so only the
                    // fallback branch or invalid JSON turns it back to false.
                    loop = 3;
                    Console.WriteLine("✅ Cập nhật contact thành công!");
                    Console.WriteLine(response.Content);
                    rs.IsSuccess = true;
                    rs.StatusCode = response.StatusCode.ToString();
                    try
                    {
                        var jsonDoc = JsonDocument.Parse(response.Content);
                        if (jsonDoc.RootElement.TryGetProperty("contact", out JsonElement contactElement))
                        {
                            ParseContact(contactElement, rs);
                        }
                        else if (jsonDoc.RootElement.TryGetProperty("contacts", out JsonElement contactsElement))
                        {
                            var firstContactProp = contactsElement.ValueKind == JsonValueKind.Object ? contactsElement.EnumerateObject().FirstOrDefault() : default;
                            if (firstContactProp.Value.ValueKind != JsonValueKind.Undefined)
                                ParseContact(firstContactProp.Value, rs);
                        }
                        else
                        {
                            rs.IsSuccess = false;
                            rs.Error = "Không tìm thấy contact trong JSON.";
                        }
                    }
                    catch (JsonException ex)
                    {
                        Console.WriteLine($"❌ Lỗi parse response: {ex.Message}");
                        rs.IsSuccess = false;
                        rs.Error = $"Failed to parse response: {ex.Message}";
                    }
                }
                else
                {
                    // Failed attempts set neither Error nor StatusCode on rs, so after three
                    // failures the result holds only its defaults.
                    loop++;
                    Console.WriteLine($"❌ Lỗi UpdateContact: {response.StatusCode} - {response.Content}");
                }
            } while (loop < 3);
            return rs;
        }
    } 
}
