/*
 * Values shared across the program: the OEM settings from Data\OEM.txt (key=value lines, keys
 * matched without regard to case, a missing key gives ""), the signed-in account, the service
 * location, and the ads and announcements, fetched from the ad service when first used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RWXComLibrary.Enumeration;
using RWXComLibrary.Service;
using QQGroup.AppObject;

namespace quaravel.PubilcValue
{
    public static class RWXCom
    {
        public static string UserName = "";
        public static string Password = "";
        public static EnumerationServerLoc ServiceLoc = EnumerationServerLoc.Mainland;
        public static List<AdInfo> AdInfoList = AdService.GetAdInfoList();
        public static List<AnnounceItem> Announces_NoPop = AdService.GetAnnounces(false);
        public static List<AnnounceItem> Announce_Pop = AdService.GetAnnounces(true);

        private static Dictionary<string, string> OEM;

        public static string GetOEM(string Key)
        {
            if (OEM == null)
            {
                OEM = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (string line in File.ReadAllLines(Variable.DataDir + "OEM.txt"))
                {
                    int i = line.IndexOf('=');
                    if (i > 0)
                        OEM[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                }
            }
            string value;
            return OEM.TryGetValue(Key, out value) ? value : "";
        }
    }
}
