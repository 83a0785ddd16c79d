/*
 * Stand-in for the vendor's ad and announcement service (RWXComLibrary.Service), answering from
 * stubs/data/ads.txt (slot, title, url) and stubs/data/announces.txt (1 for a popup or 0, text,
 * url), all tab-separated.
 */
using System.Collections.Generic;
using System.Linq;
using Stubs;

namespace RWXComLibrary.Enumeration
{
    public enum EnumerationServerLoc
    {
        Mainland,
        Overseas
    }
}

namespace RWXComLibrary.Service
{
    public class AdInfo
    {
        public string AdLocation = "";
        public string Title = "";
        public string Url = "";
    }

    public class AnnounceItem
    {
        public string Context = "";
        public string Url = "";
    }

    public static class AdService
    {
        public static List<AdInfo> GetAdInfoList()
        {
            return StubData.Rows("ads.txt").Where(r => r.Length >= 3)
                .Select(r => new AdInfo { AdLocation = r[0], Title = r[1], Url = r[2] }).ToList();
        }

        public static List<AnnounceItem> GetAnnounces(bool Pop)
        {
            return StubData.Rows("announces.txt").Where(r => r.Length >= 3 && (r[0] == "1") == Pop)
                .Select(r => new AnnounceItem { Context = r[1], Url = r[2] }).ToList();
        }
    }
}
