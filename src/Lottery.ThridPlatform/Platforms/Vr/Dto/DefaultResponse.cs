/*
 * Generic reply used by KickUser, with the error code as text beside a VrCode.
 */
namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class DefaultResponse
    {
        public string ErrorCode
        {
            get; set;
        }

        public VrCode VrCode
        {
            get; set;
        }
    }
}
