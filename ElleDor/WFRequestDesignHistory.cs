/*
 * Records one change entry against a design request. It holds text snapshots taken before and
 * after the update, along with the creating user, the time and computer details.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class WFRequestDesignHistory
    {
        #region Model

        Guid _Id;
        public Guid Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        Guid _FK_RequestDesignId;
        public Guid FK_RequestDesignId
        {
            get { return _FK_RequestDesignId; }
            set { _FK_RequestDesignId = value; }
        }

        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue if never assigned.
        /// </summary>
        DateTime _CreateDate;
        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        string _CreateUser;
        public string CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }

        string _ComputerInfo;
        public string ComputerInfo
        {
            get { return _ComputerInfo; }
            set { _ComputerInfo = value; }
        }

        /// <summary>
        /// Both snapshots are plain strings; this class neither builds nor compares them, so their
        /// format depends on whoever fills them.
        /// </summary>
        string _BeforeUpdate;
        public string BeforeUpdate
        {
            get { return _BeforeUpdate; }
            set { _BeforeUpdate = value; }
        }

        string _AfterUpdate;
        public string AfterUpdate
        {
            get { return _AfterUpdate; }
            set { _AfterUpdate = value; }
        }
        #endregion
    }
}
