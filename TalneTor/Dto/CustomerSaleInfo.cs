/*
 * Pairs a customer's Guid id with an account id string.
 */
using System;

namespace TalneTor.Dto
{
    public class CustomerSaleInfo
    {
        public Guid CustomerId { get; set; }
        public string AccountId { get; set; }
    }
}
