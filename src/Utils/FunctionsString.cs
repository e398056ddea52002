/*
 * Fixed display names for application functions: eight name asset management, viewing, versioning,
 * approving, promoting and administration actions, and four name notifications about assets.
 */
using System;

namespace HCCalc.Utils
{
    public class FunctionsString
    {
        public const string NewAsset = "New Asset Management";
        public const string RemoveAsset = "Remove Asset Management";
        public const string AssetVersion = "Asset Version Creation";
        public const string AssetOtherUserView = "Other Users Assets View";
        public const string AssetOtherUser = "Other Users Assets Management";
        public const string AssetApproving = "Asset Approving";
        public const string AssetPromoting = "Asset Promoting";
        public const string Administration = "Administration";
        /// <summary>
        /// From here on each name, prefixed Not, marks a notification: modification by another
        /// user, a new version, promotion or approval.
        /// </summary>
        public const string NotAssetOtherUser = "Notification of Asset Modified by Other User";
        public const string NotNewAsset = "Notification of Asset New Version";
        public const string NotAssetPromoting = "Notification of Asset Promotion";
        public const string NotAssetApproving = "Notification of Asset Approval";
    }
}
