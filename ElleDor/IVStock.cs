/*
 * A serializable holder made only of auto-properties. It carries code, name, an active flag, audit
 * fields, a required organisation Guid, optional FK_Department, FK_BelongStock and supplier Guids,
 * an optional AccountCode and several optional settings.
 */
using System;

namespace ElleDor
{
    #region [Bang IVStock]
    [Serializable]
    public class IVStock
    {
        public Guid StockId { get; set; }
        public string StockCode { get; set; }
        public string StockName { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public Guid FK_OrganizationId { get; set; }
        public Guid? FK_Department { get; set; }
        /// <summary>
        /// Int32? is the same type as int?, so AccountCode stays null until it is set.
        /// </summary>
        public Int32? AccountCode { get; set; }
        public string Description { get; set; }
        public bool? IsInitialStockImported { get; set; }
        public Guid? FK_BelongStock { get; set; }
        public decimal? VolumeSize { get; set; }
        public string GroupInventory { get; set; }
        public int? UsingReport { get; set; }
        public Guid? FK_SupplierId { get; set; }

    }
    #endregion
}
