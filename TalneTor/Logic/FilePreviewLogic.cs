/*
 * Declares no members; only passes connection data to BaseLogic.
 */
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    public class FilePreviewLogic : BaseLogic
    {
        public FilePreviewLogic(BaseLogicConnectionData data) : base(data)
        {
        }
    }
}
