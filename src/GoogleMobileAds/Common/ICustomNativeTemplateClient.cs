using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Internal, so only this assembly can implement or reference it. Every accessor takes an asset
    /// name as a string key, and GetAvailableAssetNames returns the names this template reports as
    /// present.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Returns the template id
        /// </summary>
        /// <returns>The template id</returns>
        string GetTemplateId();

        /// <summary>
        /// Returns image asset from the template as a byte array
        /// </summary>
        /// <param name="key">The name of the asset</param>
        /// <returns>The image bytes of the asset.</returns>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Gets the available asset names.
        /// </summary>
        /// <returns>The available asset names.</returns>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// The string value of the name of the asset assigned.
        /// </summary>
        string GetText(string key);

        /// <summary>
        /// Performs the click action on from the ad
        /// </summary>
        /// <param name="assetName">The name of the asset</param>
        void PerformClick(string assetName);

        /// <summary>
        /// Records an ad (manual) impression
        /// </summary>
        void RecordImpression();
    }
}
