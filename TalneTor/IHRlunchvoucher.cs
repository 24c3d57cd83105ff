/*
 * Adds one more insert method to the lunch voucher contract.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	public partial interface IHRlunchvoucher
	{
		/// <summary>
		/// Unlike InsertOnSubmit, this insert returns an int, not a bool.
		/// </summary>
		int InsertReturnAutonumber(string schema, HRLunchVoucher _HRLunchVoucher); 
	}
}
