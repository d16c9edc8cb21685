namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    /// <summary>
    /// ft 点数转换
    /// </summary>
    public class TransferResponse : ResponseModel
    {
        /// <summary>
        /// 【交易状态】
        /// “S”表示成功，游戏平台系统内已经入账；
        /// “P”表示处理中，您收到此状态需再调用一次状态查询 API 确认会员点数转换的状态
        /// </summary>
        public string Transaction_Status { get; set; }

    }
}
