using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Interfaces;

namespace RalveLia.Data.WebServices.LivestockInformation.Sheep
{
    /// <summary>
    /// Blocking calls for the background workers. A post that is taken (Result 1) is followed by
    /// one lookup of the request, so the caller gets its status: Result 1 finished, 2 still
    /// pending. A post that failed is returned as it is.
    /// </summary>
    public static class LiOperator
    {
        public static ILiResultResponse Transfer(string token, LiApplication application)
        {
            var post = LiHttpDispatcher.PostTransfer(token, application).Result;
            if (post.Result != 1) return post;

            return PendingTransfer(token, post.RequestId, application.CommunicationId);
        }

        public static ILiResultResponse PendingTransfer(string token, long requestId, string communicationId)
        {
            return LiHttpDispatcher.GetTransfer(token, requestId, communicationId, true).Result;
        }

        public static ILiResultResponse Confirm(string token, LiReview review, string communicationId, bool accepted)
        {
            var post = LiHttpDispatcher.PostConfirmation(token, review, communicationId, accepted).Result;
            if (post.Result != 1) return post;

            return PendingConfirm(token, post.RequestId, communicationId);
        }

        public static ILiResultResponse PendingConfirm(string token, long requestId, string communicationId)
        {
            return LiHttpDispatcher.GetConfirmation(token, requestId, communicationId, true).Result;
        }

        /// <summary>
        /// Undoes the application's sent movement, named by its RequestId.
        /// </summary>
        public static ILiResultResponse Undo(string token, LiApplication application)
        {
            var post = LiHttpDispatcher.PostUndo(token, long.Parse(application.RequestId), application.CommunicationId).Result;
            if (post.Result != 1) return post;

            return PendingUndo(token, post.RequestId, application.CommunicationId);
        }

        public static ILiResultResponse PendingUndo(string token, long requestId, string communicationId)
        {
            return LiHttpDispatcher.GetUndo(token, requestId, communicationId).Result;
        }
    }
}
