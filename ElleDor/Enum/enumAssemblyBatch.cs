/*
 * Four assembly batch kinds, implicitly numbered 0 to 3 in declaration order.
 */
using System.ComponentModel;

namespace ElleDor.Enum
{
    public enum enumAssemblyBatch
    {
        /// <summary>
        /// Each Description attribute supplies display text that can be read through
        /// System.ComponentModel.
        /// </summary>
        [Description("Lắp ráp thường")]
        THONG_THUONG,
        [Description("Pha trộn (NVL=>BTP)")]
        PHA_TRON,
        [Description("Chiết rót (BTP trung gian=>BTP)")]
        CHIET_ROT,
        [Description("BTP => Thành phẩm")]
        DONG_GOI
    }
}
