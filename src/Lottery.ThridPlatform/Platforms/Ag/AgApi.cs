/*
 * Defines the operations offered for the AG platform: balance lookup, account check-or-create,
 * pre-transfer, transfer confirmation, order status query and game launch. Each operation takes
 * its own request type and returns an AgResult.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ag.Api;
using Lottery.ThridPlatform.Platforms.Ag.Checker;
using Lottery.ThridPlatform.Platforms.Ag.Dto;

namespace Lottery.ThridPlatform.Platforms.Ag
{

    public interface IAgApi
    {
        AgResult GetBalance(BalanceRequest model);
        AgResult CheckOrCreateGameAccout(GameAccoutRequest model);
        AgResult PrepareTransferCredit(PrepareTransferCreditRequest model);
        AgResult TransferCreditConfirm(TransferCreditConfirmRequest model);
        AgResult QueryOrderStatus(QueryOrderStatusRequest model);
        AgResult ForwardGame(ForwardGameRequest model);
    }

}
