/*
 * Contract for turning plain text into an encrypted string.
 */
namespace Lottery.Lib.Security.Crypto
{
    /// <summary>
    /// 加密
    /// </summary>
    public interface IEncrypt
    {
        string Encrypt(string data);
    }
}
