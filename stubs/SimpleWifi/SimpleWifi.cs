// Stand-in for the SimpleWifi library (Wifi, AccessPoint, AuthRequest, WifiStatus), which is not
// available here. Only the members mWifiManager calls exist. It models one in-memory Wi-Fi
// adapter: the access points in range are the names in the environment variable
// ELLAFEN_WIFI_SSIDS ("ssid1,ssid2", strongest first; none when unset). Connecting to one records
// it as the connected network, Disconnect clears it, and each change raises ConnectionStatusChanged.
using System;
using System.Collections.Generic;

namespace SimpleWifi
{
    public enum WifiStatus
    {
        Disconnected,
        Connected
    }

    public class WifiStatusEventArgs : EventArgs
    {
        public WifiStatus NewStatus { get; private set; }

        internal WifiStatusEventArgs(WifiStatus status)
        {
            NewStatus = status;
        }
    }

    public class Wifi
    {
        /// <summary>
        /// There is one adapter, so the connected network is shared by every Wifi object.
        /// </summary>
        private static string m_strConnectedSSID = null;

        public event EventHandler<WifiStatusEventArgs> ConnectionStatusChanged;

        /// <summary>
        /// A fresh scan: one AccessPoint per name in ELLAFEN_WIFI_SSIDS.
        /// </summary>
        public List<AccessPoint> GetAccessPoints()
        {
            List<AccessPoint> aps = new List<AccessPoint>();
            string[] strNames = (Environment.GetEnvironmentVariable("ELLAFEN_WIFI_SSIDS") ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < strNames.Length; i++)
            {
                aps.Add(new AccessPoint(this, strNames[i].Trim(), (uint)Math.Max(0, 100 - i)));
            }
            return aps;
        }

        public void Disconnect()
        {
            SetConnected(null);
        }

        internal static string ConnectedSSID
        {
            get { return m_strConnectedSSID; }
        }

        internal void SetConnected(string strSSID)
        {
            m_strConnectedSSID = strSSID;
            if (null != ConnectionStatusChanged)
            {
                ConnectionStatusChanged(this, new WifiStatusEventArgs((null == strSSID) ? WifiStatus.Disconnected : WifiStatus.Connected));
            }
        }
    }

    public class AccessPoint
    {
        private Wifi m_Wifi;

        internal AccessPoint(Wifi wifi, string strName, uint nSignalStrength)
        {
            m_Wifi = wifi;
            Name = strName;
            SignalStrength = nSignalStrength;
        }

        public string Name { get; private set; }

        public uint SignalStrength { get; private set; }

        public bool IsConnected
        {
            get { return Name == Wifi.ConnectedSSID; }
        }

        /// <summary>
        /// Connects (any password is accepted) and reports success through onConnectComplete
        /// before returning.
        /// </summary>
        public void ConnectAsync(AuthRequest request, bool bOverwriteProfile, Action<bool> onConnectComplete)
        {
            m_Wifi.SetConnected(Name);
            if (null != onConnectComplete)
            {
                onConnectComplete(true);
            }
        }
    }

    public class AuthRequest
    {
        public AuthRequest(AccessPoint ap)
        {
        }

        public string Password { get; set; }
    }
}
