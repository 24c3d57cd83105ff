/*
 * Carries a menu function entry's Title, ControllerName, AcctionName and ImageString as a plain
 * serializable record.
 */
using System;

namespace ElleDor
{
	[Serializable]
	public class view_MenuFunctionIcon
	{
		public string Id { get; set; }
		public string Title { get; set; }
		public string ControllerName { get; set; }
		public string AcctionName { get; set; }
		public string ImageString { get; set; }
	}
}
