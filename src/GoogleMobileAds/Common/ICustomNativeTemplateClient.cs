using System.Collections.Generic;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Defines methods for forwarding publisher-defined template assets,
    /// retrieving custom template id, and recording click and impression
    /// events.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        // Gets the custom template id.
        string GetTemplateId();

        // Gets the available asset names of template.
        List<string> GetAvailableAssetNames();

        // Gets the byte array of the image asset for the given key.
        byte[] GetImageByteArray(string key);

        // Gets text asset for the given key.
        string GetText(string key);

        // Performs a click for the asset with given name.
        void PerformClick(string assetName);

        // Records an impression based on the given information.
        void RecordImpression();
    }
}
