/*
 * Holds one video guide entry: a string Id, a video file value, a title, a form name, an optional
 * int group with its name, and an int sort index.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_VideoGuide
    {
        #region Model

        string _Id;
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        string _VideoFile;
        public string VideoFile
        {
            get { return _VideoFile; }
            set { _VideoFile = value; }
        }

        string _TitleVideo;
        public string TitleVideo
        {
            get { return _TitleVideo; }
            set { _TitleVideo = value; }
        }

        string _FormName;
        public string FormName
        {
            get { return _FormName; }
            set { _FormName = value; }
        }

        /// <summary>
        /// FK_Group is nullable, so a guide can sit outside any group. SortIndex defaults to 0, and
        /// sorting by it is done by callers.
        /// </summary>
        int? _FK_Group;
        public int? FK_Group
        {
            get { return _FK_Group; }
            set { _FK_Group = value; }
        }

        string _GroupName;
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }

        int _SortIndex;
        public int SortIndex
        {
            get { return _SortIndex; }
            set { _SortIndex = value; }
        }

        #endregion
    }
}
