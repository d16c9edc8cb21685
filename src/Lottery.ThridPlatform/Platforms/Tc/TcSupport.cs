/*
 * Builds the JSON body for a request model. It serializes the model, drops entries whose value is
 * null or blank, and by default lower-cases the keys.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.ThridPlatform.Platforms.Tc
{
    public class TcSupport
    {
        /// <summary>
        /// 返回json:所有null 、''的字段不返回，Key可转小写
        /// </summary>
        /// <param name="model"></param>
        /// <param name="keyIsLower">返回的Key是否小写，默认为true</param>
        /// <returns></returns>
        public static string ReturnJson(IModel model, bool keyIsLower = true)
        {
            //把<T>类转成字符并去除null
            string strJson = JsonConvert.SerializeObject(model);
            // The values are read back as strings, which matches the request DTOs shown, since
            // they declare only string properties.
            Dictionary<string, string> dic = JsonConvert.DeserializeObject<Dictionary<string, string>>(strJson);
            // For example, Method "tgl" with Page null and keyIsLower true gives {"method":"tgl"}.
            // Keys that differ only by case would collide in ToDictionary.
            dic = dic.Where(s => !s.Value.IsNullOrWhiteSpace()).
                ToDictionary(key => keyIsLower ? key.Key.ToLower() : key.Key, value => value.Value
                );
            var returnValue = JsonConvert.SerializeObject(dic);
            return returnValue;
        }
    }
}
