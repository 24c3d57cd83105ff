using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	public partial interface IHRmaritalstatus
	{
	}
}
