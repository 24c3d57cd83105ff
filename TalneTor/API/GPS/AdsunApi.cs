/*
 * Queries a GPS tracking web service by synchronous HTTP GET for current vehicle positions, stop
 * logs and fuel reports, passing the user name and password from ApiIputParam as query parameters
 * and reading JSON with Json.NET. Positions are copied into provider-neutral VihcleInfo objects,
 * while stop and fuel responses come back in the provider's own shape. Failures are not thrown but
 * reported through IsSuccess and Error, or through Status 0 and Description.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Net;

namespace TalneTor.API.GPS
{
    public class AdsunApi: IConnectGPSApi
    {
        public VihcleInfoOutput GetGpsInfo ( ApiIputParam paramInput)
        {
            var result = new VihcleInfoOutput();
            // TrimEnd avoids a double slash when the configured base URL already ends with '/'.
            var client = new RestClient ( $"{paramInput.URL.TrimEnd('/')}/Vehicle/GpsInfos?pageIds={paramInput.PageId}&username={paramInput.UserName}&pwd={paramInput.Password}");
            var request = new RestRequest { Method = Method.Get };

            // This assignment changes the TLS setting for the whole process, not just this client,
            // before the request is sent.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            RestResponse response = client.Execute ( request);
            try
            
            {
                // Parsing and the copy loop sit inside the try, so any exception they raise, such
                // as one from a missing Data list, ends as IsSuccess false with the exception
                // message; the Execute call above is outside it.
                var parsed = JsonConvert.DeserializeObject<AdsunVihcleInfoOutput> ( response.Content);
                if ( parsed != null )
                {
                    result.IsSuccess = true;
                    result.Data = new List<VihcleInfo>();
                    // Records are copied field by field, so a field added to AdsunVihcleInfo
                    // reaches callers only if it is also copied here.
                    foreach ( var item in parsed.Data )
                    {
                        VihcleInfo vehicleInfo = new VihcleInfo();
                        vehicleInfo.Id = item.Id;
                        vehicleInfo.Plate = item.Plate;
                        vehicleInfo.Lat = item.Lat;
                        vehicleInfo.Lng = item.Lng;
                        vehicleInfo.Speed = item.Speed;
                        vehicleInfo.DriverName = item.DriverName;
                        vehicleInfo.Liciense = item.Liciense;
                        vehicleInfo.Address = item.Address;
                        vehicleInfo.TripKm = item.TripKm;
                        vehicleInfo.IsStop = item.IsStop;
                        vehicleInfo.Angle = item.Angle;
                        result.Data.Add ( vehicleInfo );
                    }
                }
                    else
                {
                    result.IsSuccess = false;
                    result.Error = "Lỗi không xác định";
                }

            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.Error = ex.Message;
            }
            return result;
        }
        public AdsunGetPointOutPut GetGpsStopPoint ( ApiIputParam paramInput, string bienSo, DateTime beginTime, DateTime endTime )
        {
            // Everything but ASCII letters and digits is removed from the plate, so 51C-123.45 is
            // sent as 51C12345.
            bienSo = Regex.Replace ( bienSo, "[^a-zA-Z0-9]", "" );
            // Only the calendar day of beginTime is used: its time is dropped and the quoted '%20'
            // is written literally, giving yyyy-MM-dd%2000:00:00; endTime likewise keeps only its
            // day and the URL appends %2023:59:59, so the query covers whole days from the start
            // of the first to the last second of the last.
            var beginTimeStr = beginTime.Date.ToString ( "yyyy-MM-dd'%20'HH:mm:ss" );
            var endTimeStr   = endTime.Date.ToString ( "yyyy-MM-dd" );
            var result = new AdsunGetPointOutPut();
            var client = new RestClient ( $"{paramInput.URL.TrimEnd('/')}/Vehicle/PauseLogByPlate?licensePlate={bienSo}&beginTime={beginTimeStr}&endTime={endTimeStr}%2023:59:59&username={paramInput.UserName}&pwd={paramInput.Password}");
            var request = new RestRequest { Method = Method.Get };

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            RestResponse response = client.Execute ( request);
            try
            
            {
                var parsed = JsonConvert.DeserializeObject<AdsunGetPointOutPut> ( response.Content );
                if ( parsed != null )
                {
                    // On success the provider's object is returned unchanged, including its own
                    // Status and Description.
                    result = parsed;
                }
                    else
                {
                    result.Status = parsed.Status;
                    result.Description = parsed.Description;
                }
            }
            catch (Exception ex)
            {
                // Status 0 with the exception message is how a local failure is reported.
                result.Status = 0;
                result.Description = ex.Message;
            }
            return result;
        }
        public AdsunGetFuelOuput GetGpsFuelEvent ( ApiIputParam paramInput, string bienSo, DateTime beginTime, DateTime endTime )
        {
            bienSo = Regex.Replace ( bienSo, "[^a-zA-Z0-9]", "" );
            var beginTimeStr = beginTime.Date.ToString ( "yyyy-MM-dd'%20'HH:mm:ss" );
            var endTimeStr   = endTime.Date.ToString ( "yyyy-MM-dd" );
            var result = new AdsunGetFuelOuput();
            // Same URL shape and whole-day window as GetGpsStopPoint, aimed at the fuel report
            // endpoint.
            var client = new RestClient ( $"{paramInput.URL.TrimEnd('/')}/Vehicle/FuelReportV2?licensePlate={bienSo}&beginTime={beginTimeStr}&endTime={endTimeStr}%2023:59:59&username={paramInput.UserName}&pwd={paramInput.Password}");
            var request = new RestRequest { Method = Method.Get };

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            RestResponse response = client.Execute ( request);
            try
            
            {
                var parsed = JsonConvert.DeserializeObject<AdsunGetFuelOuput> ( response.Content);
                if ( parsed != null )
                {
                    result = parsed;
                }
                    else
                {
                    result.Status = parsed.Status;
                    result.Description = parsed.Description;
                    result.Data = parsed.Data;
                }
            }
            catch (Exception ex)
            {
                result.Status = 0;
                result.Description = ex.Message;
                result.Data = null;
            }
            return result;
        }
    }
    /// <summary>
    /// Deserialization target for the position endpoint; GetGpsInfo reads its Data list and maps
    /// each entry to VihcleInfo.
    /// </summary>
    public class AdsunVihcleInfoOutput
    {
        public List<AdsunVihcleInfo> Data { get; set; }
    }
    /// <summary>
    /// Returned by GetGpsInfo; IsSuccess starts false and is set true only after the body parses to
    /// a non-null object.
    /// </summary>
    public class VihcleInfoOutput
    {
        public bool IsSuccess { get; set; } = false;
        public string Error { get; set; }
        public string StatusCode { get; set; }
        public List<VihcleInfo> Data { get; set; }
    }
    public class VihcleStopPointOutput
    {
        public bool IsSuccess { get; set; } = false;
        public string Error { get; set; }
        public string StatusCode { get; set; }
        public List<VihcleInfo> Data { get; set; }
    }
    public class AdsunPoint{
        public double Lat { get; set; }
        public double Lng { get; set; }
        public string Address { get; set; }
    }
    public class AdsunGetPointOutPut
    {
        /// <summary>
        /// Filled from the PauseLogByPlate JSON; GetGpsStopPoint sets Status to 0 when parsing
        /// throws.
        /// </summary>
        public List<DevicePauseLogList> DevicePauseLogList { get; set; }
        public int Status { get; set; }
        public string Description { get; set; }
    }
    public class AdsunData
    {
        public string Plate { get; set; }
        public double ConsumedFuel { get; set; }
        public double BeginFuel { get; set; }
        public List<AdsunEvent> Events { get; set; }
        public double Distance { get; set; }
    }
    public class AdsunEvent
    {
        public string EventType { get; set; }
        public int EventValue { get; set; } = 0;
        public DateTime EventTime { get; set; }
        public string EventAddress { get; set; }
    }
    /// <summary>
    /// Fuel report for one plate as returned by FuelReportV2; Data holds the totals and the event
    /// list.
    /// </summary>
    public class AdsunGetFuelOuput
    {
        public int Status { get; set; }
        public string Description { get; set; }
        public AdsunData Data { get; set; }
    }

    
}
