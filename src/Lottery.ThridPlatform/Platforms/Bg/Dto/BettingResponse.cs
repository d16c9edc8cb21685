/*
 * One page of betting records of item type T, with the total count, page position, page size and
 * Etag.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
    public class BettingResponse<T>
    {

        public int Total { get; set; }

        public int PageIndex { get; set; }

        public int PageSize { get; set; }

        public string Etag { get; set; }

        public List<T> Items { get; set; } 
       
    }
}
