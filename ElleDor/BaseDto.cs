/*
 * Empty abstract base that cannot be created directly; subclasses get a shared type from it but no
 * members.
 */
namespace ElleDor
{
    public abstract class BaseDto
    {
               
    }
}
