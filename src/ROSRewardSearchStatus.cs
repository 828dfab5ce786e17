/*
 * Tracks a reward search through three stages: not found, found, then replaced.
 */
namespace SelviZo {
    internal enum ROSRewardSearchStatus {
        NotFoundYet = 0,
        Found_NotReplaceYet = 1,
        Found_Replaced = 2
    }
}
