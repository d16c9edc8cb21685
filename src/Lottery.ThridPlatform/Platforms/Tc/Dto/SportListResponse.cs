/*
 * Response shape for sports bet records. It adds an Error_Message string, paging information and
 * the list of SportListDto details to the shared Status and Error_Desc fields.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    public class SportListResponse : ResponseModel
    {
        /// <summary>
        /// 【Error_Message】
        /// </summary>
        public string Error_Message { get; set; }

        /// <summary>
        /// 【Page_Info】
        /// </summary>
        public PageInfoDto Page_Info { get; set; }
        /// <summary>
        /// 【Details】
        /// </summary>
        public List<SportListDto> Details { get; set; }
    }

}
