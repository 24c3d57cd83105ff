/*
 * Describes one file attached to a design request: where it is stored, its name with extension,
 * who added it and when, and an inactive flag. Each property is a plain wrapper over a private
 * field.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class WFRequestDesignFile
    {
        #region Model

        Guid _Id;
        public Guid Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Guid of the same type as WFRequestDesign.Id; it reads Guid.Empty when never set.
        /// </summary>
        Guid _FK_RequestDesign;
        public Guid FK_RequestDesign
        {
            get { return _FK_RequestDesign; }
            set { _FK_RequestDesign = value; }
        }

        string _FilePath;
        public string FilePath
        {
            get { return _FilePath; }
            set { _FilePath = value; }
        }

        string _FileNameWithExt;
        public string FileNameWithExt
        {
            get { return _FileNameWithExt; }
            set { _FileNameWithExt = value; }
        }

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

        /// <summary>
        /// Nullable bool, so it has three states: true, false, or not recorded.
        /// </summary>
        bool? _Inactive;
        public bool? Inactive
        {
            get { return _Inactive; }
            set { _Inactive = value; }
        }
        #endregion
    }
}
