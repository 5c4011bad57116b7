using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace EllaFen.Utility
{
    class mMachineManager
    {
        /// <summary>
        /// Check PC web alive or not
        /// </summary>
        /// <returns>true: alive, false: deaded</returns>
        public static  bool IsNetworkAlive()
        {
            // This is true when any interface other than loopback or tunnel is up. It does not
            // prove an outside host can be reached.
            return (NetworkInterface.GetIsNetworkAvailable());
        }
        /// <summary>
        /// Grab MAC address
        /// </summary>
        /// <returns>MAC address</returns>
        public static string GetMAC()
        {
            //Get all network interface device
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();

            //Initialize null string
            string strMac = string.Empty;
            foreach (NetworkInterface ni in adapters)
            {
                // The first adapter in enumeration order with a non-empty physical address wins;
                // loopback has none and is passed over. PhysicalAddress.ToString gives 12 hex
                // digits with no separators.
                if (strMac == string.Empty)// only return MAC Address from first card   
                {
                    var properties = ni.GetIPProperties(); //IPInterfaceProperties
                    strMac = ni.GetPhysicalAddress().ToString();
                    if (strMac != null && !strMac.Equals(""))
                        return strMac;
                }
            }
            return "";
        }
    }
}
