using System;

namespace ElleDor
{
    /// <summary>
    /// One factory within a visit; FK_FactoryVisit links back to the parent visit Id.
    /// </summary>
    [Serializable]
    public class view_CRFactoryVisitFactory
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_FactoryVisit { get; set; }
        public int FK_Factory { get; set; }
        public System.DateTime VisitDate { get; set; }
        public System.DateTime StartTime { get; set; }
        public System.DateTime EndTime { get; set; }
        public string FK_Sale { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string Reason { get; set; }
        public string Note { get; set; }

        /// <summary>
        /// Category text as stored, not a CategoryId from view_CRProductCategory.
        /// </summary>
        public string ProductCategory { get; set; }

        public string FactoryName { get; set; }
        public string CustomerName { get; set; }

        public string NICKNAME { get; set; }
        public string NICKNAMECODE { get; set; }

        public string CompanyGroup { get; set; }

        public string StatusName { get; set; }
    }
}
