/*
 * Exposes a view_GLProductionOrderPackingMaster row with its child rows attached as
 * view_AccountObject entries.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class GLProductionOrderPackingMasterLogicOutputDto:view_GLProductionOrderPackingMaster 
    {
        /// <summary>
        /// Starts as an empty list, so it is null only if null is assigned.
        /// </summary>
        public List<childGLProductionOrderPackingMasterLogicOutputDto> lsAccountObject { get; set; } = new List<childGLProductionOrderPackingMasterLogicOutputDto>();
    }


    public class childGLProductionOrderPackingMasterLogicOutputDto : view_AccountObject
    {

    }
}
