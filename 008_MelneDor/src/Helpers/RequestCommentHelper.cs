/*
 * Turns timeline comments into their outface model and decides whether a comment is visible to the
 * current user.
 */
namespace MelneDor.Helpers
{
    using System.Linq;
    using MelneDor.Domain.OutfaceModels;
    using MelneDor.Logics;

    public static class RequestCommentHelper
    {
        /// <summary>
        /// Copies only Id, ParentId, UserId and the metadata string, and a null comment gives null.
        /// </summary>
        public static TimeLineDetailOutfaceModel ToTimeLineDetailOutfaceModel(this TimeLineCommentModel comment)
        {
            if (comment == null) return null;
            return new TimeLineDetailOutfaceModel()
            {
                Id = comment.Id,
                ParentId = comment.ParentId,
                UserId = comment.UserId,
                CommentMetaDataString = comment.MetaDataString,
            };
        }

        /// <summary>
        /// A comment that is not private is always visible. A private one is checked against the
        /// current user's id and the distinct station ids of UserStations, with the parent
        /// converted first, so a null parent is passed as null.
        /// </summary>
        public static bool CheckVisible(this TimeLineDetailOutfaceModel comment, TimeLineCommentModel wpfParentCommentModel)
        {
            var visible = true;
            if (comment.Private)
            {
                var outfaceParentComment = wpfParentCommentModel.ToTimeLineDetailOutfaceModel();
                visible = comment.Visible(CCShareValue.Instance.User.Id, CCShareValue.UserStations.Select(x => x.StationId).Distinct().ToList(), outfaceParentComment);
            }
            return visible;
        }
    }
}
