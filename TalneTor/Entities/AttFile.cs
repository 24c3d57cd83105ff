/*
 * Serializable class with no members beyond an empty public constructor.
 */
using System;
using ElleDor;
namespace TalneTor.Entities
{
    [Serializable]
    public class AttFile
    {
        public AttFile()
        {
        }
    }   
}
