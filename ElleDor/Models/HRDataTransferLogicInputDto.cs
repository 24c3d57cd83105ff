/*
 * Input holding three strings for a data transfer: a connection, a data name and ConvertMaMay.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRDataTransferLogicInputDto
    {

        public string DataConnection { get; set; }

        public string DataName { get; set; }

        public string ConvertMaMay { get; set; }

    }
}
