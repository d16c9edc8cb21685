using NLog;
using NLog.Config;
using NLog.Targets;
using System;
using System.Text;

namespace Lottery.ThridPlatform.Util
{
    /// <summary>
    /// 第三方平台日志帮助
    /// </summary>
    public class ThirdPlatformLogger
    {
        /// <summary>
        /// 创建记录日志
        /// </summary>
        /// <returns></returns>
        public static Logger GetLogger(string recordCode, DateTime? time = null)
        {
            if (!time.HasValue)
            {
                time = DateTime.Now;
            }
            var config = new LoggingConfiguration();//配置对象
            var fileTarget = new FileTarget();
            config.AddTarget("file", fileTarget);
            //文件地址
            fileTarget.FileName = $@"logs/{time.Value:yyyy-MM-dd}/{recordCode}.log";
            //内容结构
            fileTarget.Layout = @"[${date:format=MM-dd HH\:mm\:ss}][${level}] ${message} ${exception:format=ShortType,Message,StackTrace}";
            //文件编码
            fileTarget.Encoding = Encoding.UTF8;
            //配置启用
            var rule = new LoggingRule(recordCode, LogLevel.Trace, fileTarget);
            config.LoggingRules.Add(rule);
            LogManager.Configuration = config;
            Logger _Logger = LogManager.GetLogger(recordCode);
            return _Logger;
        }

        public static Logger Logger = LogManager.GetCurrentClassLogger();
    }
}
