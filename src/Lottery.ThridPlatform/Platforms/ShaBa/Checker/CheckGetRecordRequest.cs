/*
 * Checks record queries. GetRecordsRequest does not derive from Request, so CheckRequest cannot be
 * reused here and Platform and Method are tested inline. Each failure returns at once with only
 * InnerMessage set. SetCode(Code.Success) is reached only when both fields are non-blank.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.ShaBa.Dto;

namespace Lottery.ThridPlatform.Platforms.ShaBa.Checker
{
    class CheckGetRecordRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();

            // The "as" cast gives null both for a null model and for any other IModel type, and
            // both cases get the same message.
            var _model = model as GetRecordsRequest;
            if (_model == null)
            {
                result.InnerMessage = "信息不可为空";
                return result;
            }

            if (string.IsNullOrWhiteSpace(_model.Platform))
            {
                result.InnerMessage = "【厅方代号】 必须传参";
                return result;
            }

            if (_model.Method.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【请求方法】 必须传参";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
