/*
 * Holds one design request as private fields behind plain get/set properties. It is marked
 * Serializable so runtime serialization can carry those fields. Its Guid Id has the same type as
 * the request fields in WFRequestDesignFile and WFRequestDesignHistory. No property validates or
 * derives anything.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class WFRequestDesign
    {
        #region Model

        Guid _Id;
        public Guid Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        Guid _FK_DesignRequestType;
        public Guid FK_DesignRequestType
        {
            get { return _FK_DesignRequestType; }
            set { _FK_DesignRequestType = value; }
        }

        /// <summary>
        /// Nullable, so a request can be stored with no reference value; null and Guid.Empty stay
        /// distinct here.
        /// </summary>
        Guid? _FK_RefId;
        public Guid? FK_RefId
        {
            get { return _FK_RefId; }
            set { _FK_RefId = value; }
        }

        string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        string _RequestBy;
        public string RequestBy
        {
            get { return _RequestBy; }
            set { _RequestBy = value; }
        }

        /// <summary>
        /// Non-nullable, so an unset request date reads DateTime.MinValue, unlike AssignDate, which
        /// can be null.
        /// </summary>
        DateTime _RequestDate;
        public DateTime RequestDate
        {
            get { return _RequestDate; }
            set { _RequestDate = value; }
        }

        /// <summary>
        /// The assigner and the designer are held as strings, not Guids, unlike
        /// FK_DesignRequestType.
        /// </summary>
        string _FK_AssignBy;
        public string FK_AssignBy
        {
            get { return _FK_AssignBy; }
            set { _FK_AssignBy = value; }
        }

        DateTime? _AssignDate;
        public DateTime? AssignDate
        {
            get { return _AssignDate; }
            set { _AssignDate = value; }
        }

        string _FK_Designer;
        public string FK_Designer
        {
            get { return _FK_Designer; }
            set { _FK_Designer = value; }
        }

        #endregion
    }
}
