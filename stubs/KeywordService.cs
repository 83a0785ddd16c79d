/*
 * Stand-in for the vendor's keyword-ranking service (RWXComLibrary.Service), answering from
 * stubs/data/keywords.txt (keyword, tab, search count), most searched first.
 */
using System.Collections.Generic;
using System.Linq;
using Stubs;

namespace RWXComLibrary.Service
{
    public class KeywordInfo
    {
        public string Keyword = "";
        public int Count;
    }

    public static class KeywordService
    {
        public static List<KeywordInfo> GetKeywordTop()
        {
            return StubData.Rows("keywords.txt").Where(r => r.Length >= 2)
                .Select(r => new KeywordInfo { Keyword = r[0], Count = int.Parse(r[1]) })
                .OrderByDescending(k => k.Count).ToList();
        }
    }
}
