/*
 * Adds no members of its own, so its shape is exactly that of view_GLOrder.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;

namespace ElleDor.Models
{
    public class GLOrderLogicOutputDto: view_GLOrder
    {
    }
}
