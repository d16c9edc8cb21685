/*
 * Contract for turning an encrypted string back into plain text.
 */
namespace Lottery.Lib.Security.Crypto
{
    /// <summary>
    /// 解密
    /// </summary>
    public interface IDecrpt
    {
        string Decrypt(string data);
    }
}
