/*
 * Serializable record linking one app to a device group through its integer key, rather than to a
 * single device, with a time window and usage flag.
 */
using System;

namespace ElleDor
{
[Serializable]
	public class view_MDAppGroupDistribution
	{
		public Guid Id
		{
			get;
			set;
		}
		public Guid FK_MDApp
		{
			get;
			set;
		}
		public int FK_MDDeviceGroup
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
