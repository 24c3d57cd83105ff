/*
 * Serializable record linking one device to one app over a StartTime–EndTime window, with names
 * carried beside the keys.
 */
using System;

namespace ElleDor
{
[Serializable]
	public class view_MDAppDistribution
	{
		public Guid Id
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
		/// <summary>
		/// Both ends are nullable, so a window with no start or no end can be stored.
		/// </summary>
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
