namespace TalneTor.API.GPS
{
    /// <summary>
    /// One vehicle as the Adsun service lists it (AdsunVihcleInfoOutput.Data); AdsunApi copies it into a
    /// VihcleInfo field by field.
    /// </summary>
    public class AdsunVihcleInfo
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
