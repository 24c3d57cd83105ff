/*
 * Links a maintenance service to a vehicle with a cycle value and a timeline type. It adds display
 * columns TenXe, DongCo, ServiceName, IsRequired and MaintenanceType. The service side is keyed by
 * an int and the vehicle side by a string.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_VHMaintenanceVihcle
    {
        #region Model

        int _FK_Service;
        public int FK_Service
        {
            get { return _FK_Service; }
            set { _FK_Service = value; }
        }

        string _FK_Vihcle;
        public string FK_Vihcle
        {
            get { return _FK_Vihcle; }
            set { _FK_Vihcle = value; }
        }

        /// <summary>
        /// ValueCycle and TimeLineType are both plain ints defaulting to 0. The class applies no
        /// unit, no range and no link between them.
        /// </summary>
        int _ValueCycle;
        public int ValueCycle
        {
            get { return _ValueCycle; }
            set { _ValueCycle = value; }
        }

        int _TimeLineType;
        public int TimeLineType
        {
            get { return _TimeLineType; }
            set { _TimeLineType = value; }
        }

        string _Note;
        public string Note
        {
            get { return _Note; }
            set { _Note = value; }
        }

        string _TenXe;
        public string TenXe
        {
            get { return _TenXe; }
            set { _TenXe = value; }
        }

        string _DongCo;
        public string DongCo
        {
            get { return _DongCo; }
            set { _DongCo = value; }
        }

        /// <summary>
        /// ServiceName, IsRequired and MaintenanceType match fields of view_VHMaintenanceService by
        /// name and type, but each one is assigned separately.
        /// </summary>
        string _ServiceName;
        public string ServiceName
        {
            get { return _ServiceName; }
            set { _ServiceName = value; }
        }

        bool _IsRequired;
        public bool IsRequired
        {
            get { return _IsRequired; }
            set { _IsRequired = value; }
        }

        int _MaintenanceType;
        public int MaintenanceType
        {
            get { return _MaintenanceType; }
            set { _MaintenanceType = value; }
        }
        #endregion
    }
}
