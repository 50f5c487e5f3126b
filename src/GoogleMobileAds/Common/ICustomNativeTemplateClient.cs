using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Assets are addressed by string key. GetAvailableAssetNames lists the keys, and images come
    /// back as raw bytes to decode.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Native template ID.
        /// </summary>
        string GetTemplateId();

        /// <summary>
        /// Gets the mapping from asset key to image.
        /// </summary>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Gets a list of available asset names.
        /// </summary>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// Gets the mapping from asset key to string.
        /// </summary>
        string GetText(string key);

        /// <summary>
        /// Performs click on a template asset given an asset name.
        /// </summary>
        void PerformClick(string assetName);

        /// <summary>
        /// Records impression on native ad.
        /// </summary>
        void RecordImpression();
    }
}
