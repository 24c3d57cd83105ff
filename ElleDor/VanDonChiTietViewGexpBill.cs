namespace ElleDor.Model
{
    /// <summary>
    /// The waybill itself in VanDonChiTietOutput.ChiTiet.
    /// </summary>
    public class VanDonChiTietViewGexpBill
    {
    }
}
