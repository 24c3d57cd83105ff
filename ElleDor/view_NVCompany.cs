/*
 * Plain serializable record of a company's Id, CompanyName, Address and an FK_Owner string.
 */
using System;

namespace ElleDor
{
	[Serializable]
	public class view_NVCompany
	{
		public string Id { get; set; }
		public string CompanyName { get; set; }
		public string Address { get; set; }
		public string FK_Owner { get; set; }
	}
}
