/*
 * Three dialog modes: none, add or update, numbered 0 to 2.
 */
namespace ElleDor
{
    public enum DialogEditType
    {
        None = 0,
        Add = 1,
        Update = 2
    }
}
