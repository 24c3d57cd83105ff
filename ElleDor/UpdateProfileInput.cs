namespace ElleDor
{
    /// <summary>
    /// Profile fields a user may change on his own account (UserManagerLogic.UpdateProfileUser), keyed
    /// by the AccountObject Id.
    /// </summary>
    public class UpdateProfileInput
    {
        public string Id { get; set; }
        public string FullName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string AtLastModifiedBy { get; set; }
    }
}
