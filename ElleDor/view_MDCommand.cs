/*
 * Serializable record of one command: Guid key, action text, description and inactive flag.
 */
using System;

namespace ElleDor
{
[Serializable]
	public class view_MDCommand
	{
		public Guid Id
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
		public bool Inactive
		{
			get;
			set;
		}
	}
}
