/*
 * Entry point to the Tc platform. The constructor validates the settings and throws if they fail,
 * so a constructed instance has passed the setting checks. Each public method builds a request DTO
 * from its arguments and default Method code, wraps it in the matching API object together with
 * the shared settings, and returns that object's Execute result. The methods keep no state of
 * their own between calls; each call creates a fresh API object.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Tc.Api;
using Lottery.ThridPlatform.Platforms.Tc.Dto;

namespace Lottery.ThridPlatform.Platforms.Tc
{
    internal class TcPlatform : PlatformBase, ITcPlatform
    {
        /// <summary>
        /// Tc的配置信息
        /// </summary>
        protected TcSettings Setting { get; set; }

        /// <summary>
        /// Tc平台接口构造函数
        /// </summary>
        /// <param name="settings"></param>
        internal TcPlatform(TcSettings settings)
        {
            Setting = settings;

            // Validation runs after Setting is assigned, because the checker reads the stored
            // object. Any non-Success result ends construction with an exception that carries the
            // checker's message.
            var checkResult = SettingChecker.Check(Setting);
            if (checkResult.Code != Lib.Response.Code.Success)
            {
                throw new System.Exception(checkResult.InnerMessage);
            }
        }

        /// <summary>
        /// Each access builds a new TcSettingChecker. Sealing this override stops subclasses from
        /// swapping in a weaker setting check.
        /// </summary>
        protected sealed override ISettingChecker SettingChecker => new TcSettingChecker();


        /// <summary>
        /// Only Username, Product_Type, Game_Code, Game_Mode, Method and Platform are filled in.
        /// View, Language, Ip_Address, Lottery_Bet_Mode and Series stay null. By default Platform
        /// is "flash" and Game_Mode is "0".
        /// </summary>
        public virtual TcResult<string> LoginValidate(
            string userName,
            string productType,
            string gameCode,
            string platform = "flash",
            string gameMode = "0",
            string method = "lg")
        {
            var api = new Login<TcResult<string>>(Setting)
            {
                Model = new LoginRequest
                {
                    Username = userName,
                    Product_Type = productType,
                    Game_Code = gameCode,
                    Game_Mode = gameMode,
                    Method = method,
                    Platform = platform
                }
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// 注册
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="method"></param>
        /// <returns></returns>
        public virtual TcResult<string> Register(
            string userName,
            string password,
            string method = "cm")
        {
            // Sends the username and password as given, with Method defaulting to "cm".
            var api = new Register<TcResult<string>>(Setting)
            {
                Model = new RegisterRequest
                {
                    Username = userName,
                    Password = password,
                    Method = method
                }
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// ft 点数转换
        /// 点数转换功能可实现 Sports API 会员帐户与游戏平台会员帐户之间的钱包点数转换
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="amount"></param>
        /// <param name="referenceNo"></param>
        /// <param name="productType"></param>
        /// <param name="fundType"></param>
        /// <param name="method"></param>
        /// <returns></returns>
        public virtual TcResult<string> Transfer(
            string userName,
            string amount,
            string referenceNo,
            string productType,
            string fundType = "1",
            string method = "ft")
        {
            // Amount is passed through as a string, unparsed. Fund_Type defaults to "1", which the
            // request DTO lists as the inbound direction. Keep referenceNo, because it is the
            // value CkTransferStatus takes to query this transfer later.
            var api = new Transfer<TcResult<string>>(Setting)
            {
                Model = new TransferRequest
                {
                    Username = userName,
                    Product_Type = productType,
                    Method = method,
                    Fund_Type = fundType,
                    Amount = amount,
                    Reference_No = referenceNo
                }
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// cs 会员点数转换状态查询API
        /// </summary>
        /// <param name="referenceNo"></param>
        /// <param name="productType"></param>
        /// <param name="method"></param>
        /// <returns></returns>
        public virtual TcResult<string> CkTransferStatus(
            string referenceNo,
            string productType,
            string method = "cs")
        {
            // Queries one earlier transfer by its reference number. It maps referenceNo onto the
            // DTO's Ref_No field, not Reference_No.
            var api = new CkTransferStatus<TcResult<string>>(Setting)
            {
                Model = new CkTransferStatusRequest
                {
                    Product_Type = productType,
                    Method = method,
                    Ref_No = referenceNo
                }
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// tgl 取回游戏列表
        /// 查询平台游戏代码，若请求参数  platform 使用“all”，将回传所有的游戏列表；
        /// 若游戏 productCode 前缀为 BG（ IBC2Bingo），因其仅提供 Web 平台，
        /// 产品配置须启用 Web 平台后，游戏列表 platform 栏位才能回传 web 资讯。
        /// 其他注意事项，如游戏支持的 Browser 浏览器版本，
        /// 可参考《IBC2Bingo 多平台接入指南.pdf》
        /// </summary>
        /// <param name="productType"></param>
        /// <param name="gameType"></param>
        /// <param name="platform"></param>
        /// <param name="page"></param>
        /// <param name="clientType"></param>
        /// <param name="pageSize"></param>
        /// <param name="method"></param>
        /// <returns></returns>
        public virtual TcResult<GameListDto> GetGameList(
            string productType,
            string gameType,
            string platform,
            string page = "1",
            string clientType = "all",
            string pageSize = "1000",
            string method = "tgl"
            )
        {
            // Paging values travel as strings. With the defaults, page "1" with page size "1000"
            // asks for the first 1000 games, and clientType defaults to "all".
            var api = new GameList<TcResult<GameListDto>>(Setting)
            {
                Model = new GameListRequest
                {
                    Method = method,
                    Product_Type = productType,
                    Platform = platform,
                    Client_Type = clientType,
                    Game_Type = gameType,
                    Page = page,
                    Page_Size = pageSize
                }
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// Shares the SportList API and request type with GetSportSettleList. The two differ only
        /// in the default Method code, "spubd" here versus "spsbd".
        /// </summary>
        public virtual TcResult<SportListDto> GetSportUnsettleList(
            string batchName,
            int page = 1,
            string method = "spubd"
        )
        {
            var api = new SportList<TcResult<SportListDto>>(Setting)
            {
                Model = new SportListRequest
                {
                    Method = method,
                    Batch_name = batchName,
                    Page = page
                }
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// Identical to GetSportUnsettleList except that Method defaults to "spsbd". The caller's
        /// batchName selects the record batch.
        /// </summary>
        public virtual TcResult<SportListDto> GetSportSettleList(
            string batchName,
            int page = 1,
            string method = "spsbd")
        {
            var api = new SportList<TcResult<SportListDto>>(Setting)
            {
                Model = new SportListRequest
                {
                    Method = method,
                    Batch_name = batchName,
                    Page = page
                }
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// Uses the RngLiveList API with Method "bd". Page is an int here, unlike the string page
        /// in GetGameList.
        /// </summary>
        public virtual TcResult<RngLiveListDto> GetRngLiveList(
            string batchName,
            int page = 1,
            string method = "bd")
        {
            var api = new RngLiveList<TcResult<RngLiveListDto>>(Setting)
            {
                Model = new RngLiveRequest
                {
                    Method = method,
                    Batch_name = batchName,
                    Page = page
                }
            };
            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// Builds only Username, Product_Type and Method. These are the fields the balance checker
        /// inspects, apart from Method.
        /// </summary>
        public virtual TcResult<string> GetBalance(string userName, string productType, string method = "gb")
        {
            var api = new GetBalance<TcResult<string>>(Setting)
            {
                Model = new GetBalanceRequest
                {
                    Username = userName,
                    Product_Type = productType,
                    Method = method,
                }
            };
            var result = api.Execute();
            return result;
        }
    }
}
