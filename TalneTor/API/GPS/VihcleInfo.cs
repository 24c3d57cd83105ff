namespace TalneTor.API.GPS
{
    /// <summary>
    /// One vehicle's latest tracking values as IConnectGPSApi.GetGpsInfo hands them out; the types follow
    /// the API_ fields of VHVihcle they are kept in.
    /// </summary>
    public class VihcleInfo
    {
        public string Id { get; set; }
        public string Plate { get; set; }
        public string Lat { get; set; }
        public string Lng { get; set; }
        public int? Speed { get; set; }
        public string DriverName { get; set; }
        public string Liciense { get; set; }
        public string Address { get; set; }
        public decimal? TripKm { get; set; }
        public bool? IsStop { get; set; }
        public int? Angle { get; set; }
    }
}
