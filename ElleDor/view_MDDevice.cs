/*
 * Serializable record describing one device. It holds group, status and type keys with their
 * display names and colours, a location, optional phone, asset and user links, and last-reported
 * figures such as battery, storage and network addresses.
 */
using System;

namespace ElleDor
{
[Serializable]
	public class view_MDDevice
	{
		public Guid DeviceId
		{
			get;
			set;
		}
		public string DeviceName
		{
			get;
			set;
		}
		public string SerialNumber
		{
			get;
			set;
		}
		public string Manufacturer
		{
			get;
			set;
		}
		public int FK_MDDeviceGroup
		{
			get;
			set;
		}
		public int FK_MDDeviceStatus
		{
			get;
			set;
		}
		/// <summary>
		/// Coordinates are kept as strings, so any numeric use needs parsing by the caller.
		/// </summary>
		public string Lat
		{
			get;
			set;
		}
		public string Lng
		{
			get;
			set;
		}
		public bool Inactive
		{
			get;
			set;
		}
		public int FK_MDDeviceType
		{
			get;
			set;
		}
		public Guid? FK_TLPhone
		{
			get;
			set;
		}
		public Guid? FK_ITAsset
		{
			get;
			set;
		}
		public Guid? AssignedUser
		{
			get;
			set;
		}
		public string OSVersion
		{
			get;
			set;
		}
		/// <summary>
		/// These reported figures are nullable, so a device that has reported none reads null
		/// rather than 0.
		/// </summary>
		public int? AppCount
		{
			get;
			set;
		}
		public DateTime? LastUpdate
		{
			get;
			set;
		}
		public int? BatteryPercent
		{
			get;
			set;
		}
		public int? Capacity
		{
			get;
			set;
		}
		public int? FreeSpace
		{
			get;
			set;
		}
		public string IPAdress
		{
			get;
			set;
		}
		public string MACAddress
		{
			get;
			set;
		}
		public int? SyncStatus
		{
			get;
			set;
		}
		public string GroupName
		{
			get;
			set;
		}
		public string StatusName
		{
			get;
			set;
		}
		public string StatusColor
		{
			get;
			set;
		}
		public string TypeName
		{
			get;
			set;
		}
		public string TypeColor
		{
			get;
			set;
		}
		public string PhoneNumber
		{
			get;
			set;
		}
	}
}
