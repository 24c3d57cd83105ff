/*
 * Serializable record describing one app, holding its platform and type keys next to their display
 * names and colour; all members are auto-properties.
 */
using System;

namespace ElleDor
{
[Serializable]
	public class view_MDApp
	{
		public Guid AppId
		{
			get;
			set;
		}
		public string AppName
		{
			get;
			set;
		}
		public string BundleId
		{
			get;
			set;
		}
		public string BundleIdentifier
		{
			get;
			set;
		}
		public string Version
		{
			get;
			set;
		}
		public string DownloadLink
		{
			get;
			set;
		}
		public string StoreLink
		{
			get;
			set;
		}
		public string License
		{
			get;
			set;
		}
		/// <summary>
		/// These are integer keys, unlike the Guid AppId, and PlatformTypeName, TypeName and
		/// TypeColor are not derived from them here.
		/// </summary>
		public int FK_MDPlatformType
		{
			get;
			set;
		}
		public int FK_MDAppType
		{
			get;
			set;
		}
		public bool Inactive
		{
			get;
			set;
		}
		public string PlatformTypeName
		{
			get;
			set;
		}
		public string TypeColor
		{
			get;
			set;
		}
		public string TypeName
		{
			get;
			set;
		}
	}
}
