/*
 * Pairs an FK_WMenu value with an FK_Account value and an Allow flag, which defaults to false.
 */
using System;

namespace ElleDor
{
	[Serializable]
	public class view_MenuPermission
	{
		public string FK_WMenu { get; set; }
		public string FK_Account { get; set; }
		public bool Allow { get; set; }
	}
}
