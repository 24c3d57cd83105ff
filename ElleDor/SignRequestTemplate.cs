/*
 * Serializable template with an integer id, a name and a flag for whether a customer is required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SignRequestTemplate
    {
        public int Id { get; set; }
        public string TemplateName { get; set; }
        public bool CustomerRequired { get; set; }
    }
}
