/*
 * Finds dates in a T_SHIKAKU list, selecting entries by qualification kubun.
 */
using KikanginoushaCommon.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace KikanginoushaCommon.Model
{
    public class ShikakuList {
        private List<T_SHIKAKU> shikakuList;
        public ShikakuList(List<T_SHIKAKU> shikakuList)
        {
            this.shikakuList = shikakuList;
        }

        public string getShutokubi(Shikaku shikakuKubun)
        {
            // Takes the latest shikaku_shutoku among entries of the given kubun and formats it
            // with DateTimeUtils.ToSeirekiWarekiYmd; when nothing matches it returns an empty
            // string.
            DateTime? shutokubi = shikakuList.Where(s => s.shikaku_kubun == (int)shikakuKubun).OrderByDescending(s => s.shikaku_shutoku).FirstOrDefault()?.shikaku_shutoku;
            return shutokubi != null ? DateTimeUtils.ToSeirekiWarekiYmd(shutokubi) : "";
        }
    }
}
