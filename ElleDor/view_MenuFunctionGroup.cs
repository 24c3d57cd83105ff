/*
 * Holds one menu function group row as a flat set of settable properties, marked serializable so
 * the runtime serializers can copy instances.
 */
using System;

namespace ElleDor
{
	[Serializable]
	public class view_MenuFunctionGroup
	{
		public string Id { get; set; }
		public string GroupName { get; set; }
		public int SortIndex { get; set; }
		public string Icon { get; set; }
		public string CssClass { get; set; }
		/// <summary>
		/// CreateDate is not nullable, so an unset value reads DateTime.MinValue.
		/// </summary>
		public DateTime CreateDate { get; set; }
		public int Status { get; set; }
		public string FK_MenuGroup { get; set; }
		public int ProjectUsed { get; set; }
		public string ProgramGroup { get; set; }
		public string MIcon { get; set; }
	}
}
