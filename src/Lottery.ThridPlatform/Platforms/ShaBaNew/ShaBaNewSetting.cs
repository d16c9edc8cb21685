/*
 * Holds the configuration for the ShaBaNew integration. ShaBaNewSettingChecker requires Enable and
 * several of these values, ShaBaNewPlatform copies them into each request, and the API base reads
 * ApiUrl and the inherited proxy values.
 */
using Newtonsoft.Json;
using Lottery.Lib.Extentions;
using System.Security.Cryptography;
using Lottery.Lib.Response;
using Lottery.Api.Http;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew
{
    /// <summary>
    /// 新沙巴设置
    /// </summary>
    public class ShaBaNewSetting : SettingBase , ISettingModel
    { 

        /// <summary>
        /// 是否开启
        /// </summary>
        public bool Enable { get; set; }
         
        /// <summary>
        /// 厂商标识符
        /// </summary>
        public string Vendor_id { get; set; }

        /// <summary>
        /// GetBalance joins its path to this value with no separator handling.
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// 自定义厂商ID
        /// </summary>
        public string OperatorId { get; set; }

        /// <summary>
        /// 盘口
        /// </summary>
        public string Oddstype { get; set; }

        public string Lang { get; set; } 

        public string Currency { get; set; } 

        /// <summary>
        /// Together with Mintransfer, this is copied into RegisterRequest at registration; the
        /// setting checker does not check either value.
        /// </summary>
        public decimal Maxtransfer { get; set; }

        public decimal Mintransfer { get; set; } 

    }
}
