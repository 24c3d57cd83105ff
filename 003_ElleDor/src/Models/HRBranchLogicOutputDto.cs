using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
using GalvaLiaDomain.Object;
using QuaveRexData.Models;
namespace ElleDor.Models
{
    /// <summary>
    /// Adds no members; the output shape is the inherited view's.
    /// </summary>
    public class HRBranchLogicOutputDto:view_HRBranch 
    {

        
    }
}
