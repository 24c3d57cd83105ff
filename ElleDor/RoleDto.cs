/*
 * Carries a role's string Id and name, on top of BaseDto.
 */
namespace ElleDor
{
    public class RoleDto : BaseDto
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
