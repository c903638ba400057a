/*
 * Loads the venue list and the kaisai list from the server once and keeps them for the rest of the
 * process. All static methods read those cached lists. They build maps that go from venue ID to
 * venue name, and maps of the years, rounds and venues that exist for an application kubun. The
 * lists are fetched through a ServerService created without a login operator, so those requests
 * carry no token. Nothing shown reloads the cache, so server changes made after the first access
 * do not appear here.
 */
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace KikanginoushaClient.Service
{
    class KaisaiService
    {
        /// <summary>
        /// Lazy runs the private constructor at most once, on the first static call. With the
        /// default thread-safety mode, an exception from the server calls is cached and rethrown on
        /// every later access.
        /// </summary>
        private static Lazy<KaisaiService> _instance = new Lazy<KaisaiService>(() => new KaisaiService());
        private ServerService service;
        private Dictionary<int, string> kaijouMap;
        private List<Kaisai> kaisaiList;

        private static KaisaiService Instance => _instance.Value;

        private KaisaiService()
        {
            service = new ServerService();
            List<M_KAIJOU> kaijous = service.GetKaijouList();
            // ToDictionary throws ArgumentException if the server returns two venues with the same
            // kaijou_id.
            kaijouMap = kaijous.ToDictionary(kaijou => kaijou.kaijou_id, kaijou => kaijou.kaijou_name);
            kaisaiList = service.GetKaisaiList();
        }


        /// <summary>
        /// 会場ID会場名のマップを返します
        /// </summary>
        /// <returns>会場ID会場名のマップ</returns>
        internal static Dictionary<int, string> GetKaijouMap()
        {
            return Instance.kaijouMap;
        }

        /// <summary>
        /// 開催日情報のリストを返します
        /// </summary>
        /// <returns>開催日情報のリスト</returns>
        internal static List<Kaisai> GetKaisaiList()
        {
            return Instance.kaisaiList;
        }

        /// <summary>
        /// 会場IDに対応する会場名を返します
        /// </summary>
        /// <param name="kaijou_id">会場ID</param>
        /// <returns>会場名</returns>
        internal static string GetKaijouName(int kaijou_id)
        {
            Dictionary<int, string> map = KaisaiService.GetKaijouMap();
            // Checking first turns an unknown ID into an ArgumentException with a clear message
            // instead of KeyNotFoundException.
            if (!map.ContainsKey(kaijou_id))
            {
                throw new ArgumentException("会場IDが正しくありません");
            }
            return map[kaijou_id];
        }

        /// <summary>
        /// 会場名に対応する会場IDを返します
        /// </summary>
        /// <param name="kaijou_name">会場名</param>
        /// <returns>会場ID</returns>
        internal static int GetKaijouId(string kaijou_name)
        {
            Dictionary<int, string> map = KaisaiService.GetKaijouMap();
            // A linear scan with ordinal, case-sensitive string equality. If two IDs share a name,
            // the first one in dictionary enumeration order wins.
            foreach (int kaijou_id in map.Keys)
            {
                if (map[kaijou_id] == kaijou_name) { return kaijou_id; }
            }
            throw new ArgumentException("会場名が見つかりません");
        }

        /// <summary>
        /// 申し込み区分、年度、開催回、受講区分から会場情報のマップを返します
        /// </summary>
        /// <param name="moushikomiKubun">申し込み区分</param>
        /// <param name="year">年度</param>
        /// <param name="kai">開催回</param>
        /// <param name="jukouKubun">受講区分、指定なしなら-1</param>
        /// <returns>会場IDと会場名のマップ</returns>
        internal static Dictionary<int, string> GetKaijouMap(MoushikomiKubun moushikomiKubun, int year, int kai, int jukouKubun = -1)
        {
            // Deferred LINQ query: nothing is filtered until the foreach below enumerates it.
            var list = GetKaisaiList().Where(kaisai => kaisai.MoushikomiKubun.Equals(moushikomiKubun))
                                      .Where(kaisai => kaisai.JukouYear == year)
                                      .Where(kaisai => kaisai.JukouKai == kai);
            // The jukou kubun filter applies only for the two named constants. The default -1, or
            // any other value, keeps rows of every jukou kubun.
            if (jukouKubun == JukouKubun.Hsk || jukouKubun == JukouKubun.Hyj)
            {
                list = list.Where(kaisai => kaisai.JukouKubun == jukouKubun);
            }
            Dictionary<int, string> map = new Dictionary<int, string>();
            foreach (var kaisai in list)
            {
                // One venue usually has several kaisai rows, one per date. Only the first row seen
                // for a KaijouId is kept, so duplicates collapse into a single entry.
                if (!map.ContainsKey(kaisai.KaijouId))
                {
                    map[kaisai.KaijouId] = kaisai.KaijouName;
                }
            }
            return map;
        }

        internal static Dictionary<int, string> GetKaisaiYearMap(MoushikomiKubun moushikomiKubun)
        {
            // Yields one entry per distinct year, inserted newest first. For example, kaisai years
            // 2021, 2023, 2023 give {2023:"2023", 2021:"2021"}.
            return GetKaisaiList().Where(kaisai => kaisai.MoushikomiKubun.Equals(moushikomiKubun))
                                  .Select(kaisai => kaisai.JukouYear)
                                  .Distinct()
                                  .OrderByDescending(year => year)
                                  .ToDictionary(year => year, year => year.ToString());
        }

        internal static Dictionary<int, string> GetKaisaiKaiMap(MoushikomiKubun moushikomiKubun, int year)
        {
            // Same pattern as the year map but limited to one year, with rounds in ascending
            // order. For example, rounds 3, 1, 3 give {1:"1", 3:"3"}.
            return GetKaisaiList().Where(kaisai => kaisai.MoushikomiKubun.Equals(moushikomiKubun))
                                  .Where(kaisai => kaisai.JukouYear == year)
                                  .Select(kaisai => kaisai.JukouKai)
                                  .Distinct()
                                  .OrderBy(kai => kai)
                                  .ToDictionary(kai => kai, kai => kai.ToString());
        }
    }
}
