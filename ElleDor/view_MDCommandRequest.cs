/*
 * Serializable record of one command sent to one device, holding JSON request and response text, a
 * status key, and its creation, receipt and execution times.
 */
using System;

namespace ElleDor
{
[Serializable]
	public class view_MDCommandRequest
	{
		public Guid Id
		{
			get;
			set;
		}
		public Guid FK_MDCommand
		{
			get;
			set;
		}
		public Guid FK_MDDevice
		{
			get;
			set;
		}
		public int FK_MDCommandStatus
		{
			get;
			set;
		}
		public string CommandJson
		{
			get;
			set;
		}
		public string ReponseJson
		{
			get;
			set;
		}
		public string CreateBy
		{
			get;
			set;
		}
		public DateTime CreateAt
		{
			get;
			set;
		}
		/// <summary>
		/// These two times are nullable, unlike CreateAt, so they can be left unset.
		/// </summary>
		public DateTime? ReceivedAt
		{
			get;
			set;
		}
		public DateTime? ExecutedAt
		{
			get;
			set;
		}
		public string Action
		{
			get;
			set;
		}
		public string Description
		{
			get;
			set;
		}
		public string DeviceName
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
	}
}
