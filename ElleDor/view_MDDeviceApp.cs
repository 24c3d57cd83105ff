/*
 * Serializable record of one app on one device under its own DeviceAppId key. It has the same
 * fields as the device distribution record: keys, an optional time window, a usage flag and names.
 */
using System;

namespace ElleDor
{
[Serializable]
	public class view_MDDeviceApp
	{
		public Guid DeviceAppId
		{
			get;
			set;
		}
		public Guid FK_MDDevice
		{
			get;
			set;
		}
		public Guid FK_MDApp
		{
			get;
			set;
		}
		public DateTime? StartTime
		{
			get;
			set;
		}
		public DateTime? EndTime
		{
			get;
			set;
		}
		public bool IsUsing
		{
			get;
			set;
		}
		public DateTime LastUpdate
		{
			get;
			set;
		}
		public string DeviceName
		{
			get;
			set;
		}
		public string AppName
		{
			get;
			set;
		}
		public string GroupName
		{
			get;
			set;
		}
	}
}
