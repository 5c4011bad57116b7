using System;

namespace EllaFen.Network
{
    /// <summary>
    /// Adapter data that mWifiManager.GetNetInfo fills from WMI.
    /// </summary>
    class WifiAdapterInfo
    {
        public string strMACAddress = "";
        public string strServiceName = "";
        public string strIndex = "";
    }

    /// <summary>
    /// ezShare card login result: strLogin from clientLogin, strMac the card's MAC.
    /// </summary>
    class EzSahreLoginData
    {
        public string strLogin = "";
        public string strMac = "";
    }

    /// <summary>
    /// One photo of the ezShare file list.
    /// </summary>
    struct EzSahreImgData
    {
        public string strFileName;
        public string strURL;
    }

    /// <summary>
    /// K-card login result: strLogin "1" or "0", strMac the card's MAC without colons.
    /// </summary>
    class KCardLoginData
    {
        public string strLogin = "";
        public string strMac = "";
    }
}
