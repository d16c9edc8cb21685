/*
 * Hands out NLog loggers that each write to their own file, logs/<date>/<recordCode>.log, by
 * adding a file target and a matching rule to the global NLog configuration the first time a
 * record code is seen. Later calls with the same code reuse that target and repoint its file name
 * to the date given. All changes to the shared configuration happen under one lock.
 */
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
            // LogManager.Configuration is global, so two threads adding a target with the same
            // name at once could collide without this lock.
            lock (SyncRoot)
            {
                var current = LogManager.Configuration;
                var config = current ?? new LoggingConfiguration();//配置对象
                var targetName = "file_" + recordCode;
                var fileTarget = config.FindTargetByName(targetName) as FileTarget;
                var isNew = fileTarget == null;
                if (isNew)
                {
                    fileTarget = new FileTarget();
                    config.AddTarget(targetName, fileTarget);
                }
                //文件地址
                fileTarget.FileName = $@"logs/{time.Value:yyyy-MM-dd}/{recordCode}.log";
                //内容结构
                fileTarget.Layout = @"[${date:format=MM-dd HH\:mm\:ss}][${level}] ${message} ${exception:format=ShortType,Message,StackTrace}";
                //文件编码
                fileTarget.Encoding = Encoding.UTF8;
                //配置启用
                if (isNew)
                {
                    // The rule's logger-name pattern is recordCode, so only the logger with that
                    // exact name writes to this file, at every level from Trace up.
                    var rule = new LoggingRule(recordCode, LogLevel.Trace, fileTarget);
                    config.LoggingRules.Add(rule);
                }
                // A newly built configuration has to be assigned before it takes effect; an
                // existing one was changed in place, so loggers are told to reload it instead.
                if (current == null)
                {
                    LogManager.Configuration = config;
                }
                else
                {
                    LogManager.ReconfigExistingLoggers();
                }
                Logger _Logger = LogManager.GetLogger(recordCode);
                return _Logger;
            }
        }

        private static readonly object SyncRoot = new object();

        public static Logger Logger = LogManager.GetCurrentClassLogger();
    }
}
