/*
 * Enumerates four client message kinds: a user entering, a receive, a broadcast and a user
 * leaving.
 */
using LorvaBex.Data.Operation.DBOperation;
using System.Data.Common;
using System.ServiceModel;
using LMS.Frame.vService;
using LMS.Frame.TableFrame;

namespace LMS.Frame.vService
{
    public enum ClinetMsgType
    {
        UserEnter,
        Recive,
        Broadcast,
        UserLeave
    }

}
