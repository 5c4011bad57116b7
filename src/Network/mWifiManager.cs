/*
 * Controls Wi-Fi and network adapters on Windows. SimpleWifi lists access points and connects or
 * disconnects, while WMI queries on Win32_NetworkAdapterConfiguration read adapter details and
 * switch an adapter between static IP and DHCP. Every field except the namespace string is static,
 * so all instances share one Wifi object, the status flags and the lock; each new instance
 * replaces the shared Wifi object, and Disponse clears it for all of them. Connect and DisConnect
 * start an action, then wait on flags set by library callbacks until a result arrives or
 * WIFI_TIMEOUT_SECOND passes. Adapter work runs from GetAdapter's captions through GetNetInfo,
 * whose Index string is what SetStaticIP and SetAutoIP expect.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Management;
using System.Linq;
using EllaFen.FileMgr;
using EllaFen.Utility;
using SimpleWifi;
using Management = System.Management;

namespace EllaFen.Network
{
    //######################################################################
    class mWifiManager
    {        
        /// <summary>
        /// Upper bound, in seconds as measured by mUtilityManager.SecondDiff, for the wait loops in
        /// Connect and DisConnect.
        /// </summary>
        private const int WIFI_TIMEOUT_SECOND = 5;

        /// <summary>
        /// WMI namespace used to build the adapter object path in SetStaticIP and SetAutoIP.
        /// </summary>
        private String m_strNS = "root\\CIMV2";

        public mWifiManager()
        {
            m_WIFIMgr = new Wifi();
            // The handler is static and writes static flags, so status events from any instance's
            // Wifi object feed the same waits.
            m_WIFIMgr.ConnectionStatusChanged += new EventHandler<WifiStatusEventArgs>(WIFIConnectionStatusChanged);
            
        }

        /// <summary>
        /// Any status other than Connected counts as not connected. m_bChangeFinish is raised last,
        /// so a waiter that sees it can read m_bNowHaveConnect for the new state.
        /// </summary>
        private static void WIFIConnectionStatusChanged(Object sender, WifiStatusEventArgs e)
        {
            if ( e.NewStatus == WifiStatus.Connected )
            {
                m_bNowHaveConnect = true;
            } else {
                m_bNowHaveConnect = false;
            }

            m_bChangeFinish = true;
        }
        //----------------------------------------------------------------------

        public void Disponse()
        {
            // Because the field is static, this makes every method on every instance take its
            // early "not available" return until a new instance is constructed.
            m_WIFIMgr = null;
        }
        //-----------------------------------------------------------------------

        public List<String> GetWifiSSID()
        {
            List<String> strList = new List<String>();

            if (null == m_WIFIMgr)
            {
                return strList;
            }

            try
            {
                lock (m_Lock)
                {
                    // Access points are sorted strongest signal first, so the returned names come
                    // in that order.
                    IEnumerable<AccessPoint> aps = m_WIFIMgr.GetAccessPoints()
                        .OrderByDescending(ap => ap.SignalStrength);

                    foreach (AccessPoint item in aps)
                    {
                        strList.Add(item.Name);
                    }
                }
            }
            catch (Exception )
            {
                
            }

            return strList;
        }
        //-----------------------------------------------------------------------

        public Boolean HaveSSID(String strSSID)
        {
           if(null == m_WIFIMgr) 
           { 
               return false; 
           } 
           try 
           { 
               lock (m_Lock) 
               { 
                    IEnumerable<AccessPoint> aps = m_WIFIMgr.GetAccessPoints() 
                        .OrderByDescending(ap => ap.SignalStrength); 

 
                   foreach (AccessPoint item in aps) 
                   { 
                       // The match is exact and case-sensitive. An exception, including one from a
                       // null Name, ends in false.
                       if (item.Name.Equals(strSSID)) 
                       { 
                           return true; 
                       } 
                   } 
               } 
            }catch(Exception ){ } 

            return false; 
        }
        //-------------------------------------------------------------------------

        public String GetNowSSID() 
        { 
            // An empty string stands for three cases: no Wifi object, no connected access point,
            // or an error while listing.
            if(null == m_WIFIMgr) 
            { 
                return ""; 
            } 
            try 
            { 
                lock (m_Lock) 
                { 
                    IEnumerable<AccessPoint> aps = m_WIFIMgr.GetAccessPoints() 
                        .OrderByDescending(ap => ap.SignalStrength); 

 
                    foreach (AccessPoint item in aps) 
                    { 
                       if(item.IsConnected) 
                       { 
                           return item.Name; 
                       } 
                    } 
                } 
            }catch(Exception ){ } 

            return ""; 
        }
        //--------------------------------------------------------------------------

        public List<String> GetAdapter()
        {
            List<String> nicName = new List<String>();

            // Only IP-enabled adapters are listed. Their Caption strings are the names GetNetInfo
            // later matches.
            String strQuery = "Select * from Win32_NetworkAdapterConfiguration where IPEnabled=True";

            Management.ManagementObjectSearcher mosE = null;

            try
            {
                lock (m_Lock)
                {
                    mosE = new Management.ManagementObjectSearcher(strQuery);

                    foreach (Management.ManagementObject mo in mosE.Get())
                    {
                        nicName.Add(mo["Caption"].ToString());
                    }
                }
            }
            catch (Exception )
            {

            }
            finally
            {
                if (null != mosE)
                {
                    mosE.Dispose();
                    mosE = null;
                }
            }

            return nicName;
        }
        //---------------------------------------------------------------------------

        public Boolean GetNetInfo(String strNetAdapterName, ref WifiAdapterInfo Info)
        {
            String strQuery = "Select * from Win32_NetworkAdapterConfiguration where IPEnabled=True";
            Management.ManagementObjectSearcher mosE;

            try
            {
                mosE = new Management.ManagementObjectSearcher(strQuery);

                foreach (Management.ManagementObject mo in mosE.Get())
                {
                    // The first adapter whose Caption equals the given name fills Info and ends
                    // the search. Info is left unchanged when nothing matches.
                    if (mo["Caption"].ToString().Equals(strNetAdapterName))
                    {
                        // A null property makes ToString throw, which ends in false, but fields
                        // assigned before that point remain written into Info.
                        Info.strMACAddress = mo["MACAddress"].ToString();
                        Info.strServiceName = mo["ServiceName"].ToString();
                        Info.strIndex = mo["Index"].ToString();

                        return true;
                    }
                }
            }
            catch (Exception )
            {

            }

            return false;
        }
        //---------------------------------------------------------------------------

        public Boolean SetStaticIP(String strAdapterIndex, String strIP, String strSubmask, String strGateway, String strDNS1, String strDNS2)
        {
            Boolean bRetVal = true;

            //---------------------

            Management.ManagementObject mo = null;
            ManagementBaseObject mbo = null;

            //---------------------
            
            try
            {
                // The lock keeps these adapter changes from interleaving with other locked
                // enumerations or configuration calls.
                lock (m_Lock)
                {
                    // The adapter is addressed by its WMI Index, for example "7" gives the path
                    // Win32_NetworkAdapterConfiguration.INDEX=7.
                    mo = new Management.ManagementObject(m_strNS, "Win32_NetworkAdapterConfiguration.INDEX=" + strAdapterIndex, null);

                    // The three methods run in order: address and mask, then gateway, then DNS. If
                    // one throws, the earlier ones have already taken effect. Their WMI return
                    // values are not read, so true only means nothing threw.
                    mbo = mo.GetMethodParameters("EnableStatic");
                    mbo["IPAddress"] = new String[] { strIP };
                    mbo["SubnetMask"] = new String[] { strSubmask };
                    mo.InvokeMethod("EnableStatic", mbo, null);

                    mbo = mo.GetMethodParameters("SetGateways");
                    mbo["DefaultIPGateway"] = new String[] { strGateway };
                    mo.InvokeMethod("SetGateways", mbo, null);

                    mbo = mo.GetMethodParameters("SetDNSServerSearchOrder");
                    // DNS1 is the primary and DNS2 the secondary server, in search order.
                    mbo["DNSServerSearchOrder"] = new String[] { strDNS1, strDNS2 };
                    mo.InvokeMethod("SetDNSServerSearchOrder", mbo, null);
                }
            }
            catch (Exception )
            {
                bRetVal = false;
            }
            finally
            {
                if (null != mo)
                {
                    mo.Dispose();
                    mo = null;
                }

                mbo = null;
            }

            return bRetVal;
        }
        //------------------------------------------------------------------------------

        public Boolean SetAutoIP(String strAdapterIndex)
        {
            Boolean bRetVal = true;

            //----------------------------------
            
            Management.ManagementObject mo = null;

            //----------------------------------

            try
            {
                lock (m_Lock)
                {
                    mo = new Management.ManagementObject(m_strNS, "Win32_NetworkAdapterConfiguration.INDEX=" + strAdapterIndex, null);

                    // After DHCP is enabled, the lease is released and renewed so the adapter
                    // fetches an address at once.
                    mo.InvokeMethod("EnableDHCP", null);
                    mo.InvokeMethod("ReleaseDHCPLease", null);
                    mo.InvokeMethod("RenewDHCPLease", null);
                    // Called with no arguments, so no DNS server list is passed to the adapter.
                    mo.InvokeMethod("SetDNSServerSearchOrder", null);
                }
            }
            catch (Exception )
            {
                bRetVal = false;
            }
            finally
            {
                if (null != mo)
                {
                    mo.Dispose();
                    mo = null;
                }
            }

            return bRetVal;
        }
        //------------------------------------------------------------------------------

        private static void OnConnectedComplete(Boolean success)
        {
            m_bConnectResult = success;
            m_bConnectFinish = true;
        }
        //------------------------------------------------------------------------------

        public Boolean DisConnect()
        {
            if(null == m_WIFIMgr)
            {
                return false;
            }

            // Cleared before Disconnect so that only a status event raised after this call can end
            // the wait below.
            m_bChangeFinish = false;

            m_WIFIMgr.Disconnect();

            DateTime oldTime = DateTime.Now;
            Boolean bRetVal = true;

            do
            {
                if (m_bChangeFinish)
                {
                    // A status event that still reports Connected means the disconnect did not
                    // take hold, so the method returns false.
                    if (m_bNowHaveConnect)
                    {
                        bRetVal = false;
                        break;
                    }
                    else
                    {
                        bRetVal = true;
                        break;
                    }
                }
                else
                {
                    // Polls every 100 ms while no status event has arrived.
                    Thread.Sleep(100);
                }
            } while (WIFI_TIMEOUT_SECOND >= mUtilityManager.SecondDiff(oldTime, DateTime.Now));

            return bRetVal;
        }

        public Boolean Connect(String strSSID, String strPwd)
        {
            if (null == m_WIFIMgr)
            {
                return false;
            }

            // Already connected to the requested network, so nothing is done and the call
            // succeeds.
            if (GetNowSSID().Equals(strSSID))
            {
                mRunLogManager.InsertLog("Connect CHECK finish (" + strSSID + " )");
                return true;
            }

            Boolean bTryConnect = false;
            Boolean bRetVal = false;

            try
            {
                lock (m_Lock)
                {
                    IEnumerable<AccessPoint> aps = m_WIFIMgr.GetAccessPoints()
                        .OrderByDescending(ap => ap.SignalStrength);

                    foreach (AccessPoint item in aps)
                    {
                        if (strSSID.Equals(item.Name))
                        {
                            if (item.IsConnected)
                            {
                                continue;
                            }
                            //---------------

                            AuthRequest authReq = new AuthRequest(item);
                            authReq.Password = strPwd;
                            bTryConnect = true;

                            // The flags are reset before the async call so a result left from an
                            // earlier attempt cannot end this wait.
                            m_bChangeFinish = false;
                            m_bConnectFinish = false;
                            m_bConnectResult = false;
                            item.ConnectAsync(authReq, true, OnConnectedComplete);

                            // Only the first matching entry is tried, which is the strongest
                            // signal of that name because of the sort.
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mRunLogManager.InsertLog("Connect exception (" + ex.Message + " )");
                return false;
            }

            // No access point of that name was visible, so no connection was attempted.
            if (false == bTryConnect)
            {
                //해당 SSID는 없고
                //현재 연결된 SSID도 없다
                return false;
            }

            DateTime oldTime = DateTime.Now;

            do
            {
                Console.Write("Connect CHECK\n");
                // The library's completion result decides first. A status change to Connected also
                // counts as success, even if the callback has not yet fired.
                if (m_bConnectFinish)
                {
                    bRetVal = m_bConnectResult;
                    break;
                }

                if(m_bChangeFinish && m_bNowHaveConnect )
                {
                    bRetVal = true;
                    break;
                }
            } while (WIFI_TIMEOUT_SECOND >= mUtilityManager.SecondDiff(oldTime, DateTime.Now));

            Console.Write("Connect CHECK finish\n");

            return bRetVal;

        }
        //--------------------------------------------------------------------------
        private static Wifi m_WIFIMgr = null;
        private static Boolean m_bConnectFinish = false;
        private static Boolean m_bConnectResult = false;
        private static Boolean m_bChangeFinish = false;
        private static Boolean m_bNowHaveConnect = false;
        /// <summary>
        /// Shared by all instances, so access-point enumeration and WMI adapter changes are
        /// serialized across the whole process.
        /// </summary>
        private static readonly Object m_Lock = new Object();
    }
}
