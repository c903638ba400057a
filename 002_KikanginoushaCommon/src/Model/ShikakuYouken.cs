/*
 * Decides whether a list of T_SHIKAKU qualifications meets the entry requirements for a jukou
 * kubun. HasRequirements sends Tenken to its own check. Every other kubun must first pass the
 * shokuchou check, which is based on ShokuchouJukouDate, and then the hsk check, the hyj check, or
 * both. Each private check returns true as soon as it finds a qualifying entry.
 */
using KikanginoushaCommon.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace KikanginoushaCommon.Model
{
    public class ShikakuYouken
    {
        public static bool HasRequirements(int jukouKubun, List<T_SHIKAKU> shikakuList)
        {
            // A missing or empty list fails every kubun, Tenken included.
            if (shikakuList == null || shikakuList.Count == 0)
                return false;

            if (jukouKubun == JukouKubun.Tenken)
                return HasTenkenRequirements(shikakuList);

            // This check runs before the kubun is matched, so an unknown kubun returns false when
            // the check fails and reaches the ArgumentException only when it passes.
            if (! HasShokuchouRequirements(shikakuList))
                return false;

            if (jukouKubun == JukouKubun.Hsk)
                return HasHskRequirements(shikakuList);

            if (jukouKubun == JukouKubun.Hyj)
                return HasHyjRequirements(shikakuList);

            if (jukouKubun == JukouKubun.Both)
                return HasHskRequirements(shikakuList) && HasHyjRequirements(shikakuList);

            throw new ArgumentException();
        }

        /// <summary>
        /// Any one of Doboku1st, Doboku2nd or Kenshou is enough; otherwise Tamakake, Crane and
        /// Kousho are all needed.
        /// </summary>
        private static bool HasHskRequirements(List<T_SHIKAKU> shikakuList)
        {
            var hasShikouHsk = shikakuList.Any(shikaku => shikaku.Is(Shikaku.Doboku1st));
            if (hasShikouHsk)
                return true;

            var has2kyuuDoboku = shikakuList.Any(shikaku => shikaku.Is(Shikaku.Doboku2nd));
            if (has2kyuuDoboku)
                return true;

            var hasKensyou = shikakuList.Any(shikaku => shikaku.Is(Shikaku.Kenshou));
            if (hasKensyou)
                return true;

            // The three may come from separate entries, but each must appear somewhere in the
            // list; two of the three returns false.
            bool hasTamakake = shikakuList.Any(shikaku => shikaku.Is(Shikaku.Tamakake));
            bool hasCrane = shikakuList.Any(shikaku => shikaku.Is(Shikaku.Crane));
            bool hasKoushou = shikakuList.Any(shikaku => shikaku.Is(Shikaku.Kousho));
            if (hasTamakake && hasCrane && hasKoushou)
                return true;

            return false;
        }
        /// <summary>
        /// Kenshou also passes the hsk check, so Kenshou alone meets Both once the shokuchou check
        /// passes.
        /// </summary>
        private static bool HasHyjRequirements(List<T_SHIKAKU> shikakuList)
        {
            foreach (var shikaku in shikakuList)
            {
                if (shikaku.Is(Shikaku.RomenYouyu))
                    return true;
                if (shikaku.Is(Shikaku.RomenKanetsu))
                    return true;
                if (shikaku.Is(Shikaku.Kenshou))
                    return true;
            }
            return false;
        }
        private static bool HasShokuchouRequirements(List<T_SHIKAKU> shikakuList)
        {
            // Uses the earliest AnsenEisei acquisition date; with no such entry the check fails.
            var shokuchouJukouDate = new ShokuchouJukouDate(shikakuList);
            if (! shokuchouJukouDate.HasValue)
                return false;
            // A jukou date on or before RequireRiskAssessment also needs a Risk entry; a later
            // date needs nothing more.
            if (shokuchouJukouDate.IsRequireRiskAssessment)
            {
                var hasMasteredRiskAssessment = shikakuList.Any(shikaku => shikaku.Is(Shikaku.Risk));
                if (! hasMasteredRiskAssessment)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Tenken passes with any one of six qualification kinds and needs no shokuchou date.
        /// </summary>
        private static bool HasTenkenRequirements(List<T_SHIKAKU> shikakuList)
        {
            foreach (var shikaku in shikakuList)
            {
                if (shikaku.Is(Shikaku.Doboku1st))
                    return true;
                if (shikaku.Is(Shikaku.ShuninHsk))
                    return true;
                if (shikaku.Is(Shikaku.Ginoushi))
                    return true;
                if (shikaku.Is(Shikaku.RCCM))
                    return true;
                if (shikaku.Is(Shikaku.DobokuShindan))
                    return true;
                if (shikaku.Is(Shikaku.DobokuGijutusha))
                    return true;
            }
            return false;
        }
    }
}
