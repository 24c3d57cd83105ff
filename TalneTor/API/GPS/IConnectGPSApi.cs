using System;
using System.Web;
using ElleDor;

namespace TalneTor.API.GPS
{
    /// <summary>
    /// Synchronous contract for reading vehicle data from a GPS provider. Every call takes the
    /// provider input parameters, and the stop-point and fuel calls also take a vehicle plate and a
    /// time window.
    /// </summary>
    public interface IConnectGPSApi 
    {
        /// <summary>
        /// Hàm lấy thông tin xe đăng ký
        /// </summary>
        /// <returns></returns>
        VihcleInfoOutput GetGpsInfo(ApiIputParam paramInput);

        /// <summary>
        /// lấy thông tin stop point dừng đổ của lái xe
        /// </summary>
        /// <returns></returns>
        AdsunGetPointOutPut GetGpsStopPoint(ApiIputParam paramInput, String bienSo, DateTime beginTime, DateTime endTime);

        /// <summary>
        /// Get infomation nhiên liệu từ GPS
        /// </summary>
        /// <returns></returns>
        AdsunGetFuelOuput GetGpsFuelEvent(ApiIputParam paramInput, String bienSo, DateTime beginTime, DateTime endTime);
    }
}
