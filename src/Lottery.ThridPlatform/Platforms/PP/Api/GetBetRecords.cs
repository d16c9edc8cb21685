/*
 * Downloads finished game rounds from the PP data URL page by page, using a timepoint cursor in
 * Unix milliseconds. Each reply is line-based text: a timepoint= line carries the cursor for the
 * next request, a line starting with playerID is a header, and every other line is a
 * comma-separated record. Requests continue until the cursor reaches ToTimepoint, or a reply is
 * empty, has no records or does not move the cursor; all collected rows come back with Success.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.PP.Dto;
using Lottery.ThridPlatform.Platforms.PP.Outer;

namespace Lottery.ThridPlatform.Platforms.PP.Api
{
    internal class GetBetRecords : PPPlatformApiBase<GetBetRecordsReq, Result<BetRecordDto[]>>
    {
        public GetBetRecords(PPSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// Exclusive end of the range; it only decides whether another request is made, and rows
        /// are not filtered against it.
        /// </summary>
        public long ToTimepoint { get; set; }

        public override Result<BetRecordDto[]> Execute()
        {
            var result = new Result<BetRecordDto[]>();
            var list = new List<BetRecordDto>();
            long currentTimePoint = Model.timepoint;
            
            while (currentTimePoint < ToTimepoint)
            {
                string url = $"{Setting.DataUrl}/gamerounds/finished/?login={Model.login}&password={Model.password}&timepoint={currentTimePoint}&dataType={Model.dataType}";
                string response = Lottery.Api.Http.HttpGet.Get(url);
                if (string.IsNullOrWhiteSpace(response))
                {
                    break;
                }
                
                long nextTimePoint = currentTimePoint;
                int rowCount = 0;
                var lines = response.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var line in lines)
                {
                    var item = line.Trim();
                    
                    if (item.StartsWith("timepoint="))
                    {
                        // If parsing fails, TryParse sets nextTimePoint to 0, which ends the loop
                        // below.
                        long.TryParse(item.Substring("timepoint=".Length), out nextTimePoint);
                        continue;
                    }
                    if (item.StartsWith("playerID"))
                    {
                        continue;
                    }

                    var arr = item.Split(new[] { ',' });
                    // A short row throws out of Execute, so rows gathered on earlier pages are not
                    // returned.
                    if (arr.Length < 11)
                    {
                        throw new Exception($"PP注单CSV列数不符，期望>=11，实际{arr.Length}列：{item}");
                    }

                    list.Add(new BetRecordDto()
                    {
                        ExtPlayerID = arr[1],
                        GameID = arr[2],
                        PlaySessionID = arr[3],
                        StartDate = arr[5],
                        EndDate = arr[6],
                        Status = arr[7],
                        Bet = decimal.Parse(arr[9], System.Globalization.CultureInfo.InvariantCulture),
                        Win = decimal.Parse(arr[10], System.Globalization.CultureInfo.InvariantCulture)
                    });
                    rowCount++;
                }
                
                // For example, a start of 1000 and a reply with timepoint=3000 and some rows
                // continues at 3000, but a later reply giving timepoint=3000 again stops the loop.
                if (rowCount == 0 || nextTimePoint <= currentTimePoint)
                {
                    break;
                }
                currentTimePoint = nextTimePoint;
            }

            result.SetCode(Code.Success);
            result.Value = list.ToArray();
            return result;
        }
    }
}
