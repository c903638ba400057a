/*
 * Stores the JukouKubun Hsk and Hyj flags as bits of one integer and tests each flag with a mask.
 */
using KikanginoushaCommon;

namespace KikanginoushaClient.Domain
{
    class ShuninGinousha
    {
        int shuningijutsusha_kubun;

        internal ShuninGinousha
            ( bool hasHsk
            , bool hasHyj)
        {
            // Each flag is OR-ed in, so passing both sets both bits.
            if (hasHsk) shuningijutsusha_kubun |= JukouKubun.Hsk;
            if (hasHyj) shuningijutsusha_kubun |= JukouKubun.Hyj;
        }

        internal ShuninGinousha(int? shuningijutsusha_kubun)
        {
            this.shuningijutsusha_kubun = shuningijutsusha_kubun ?? 0;
        }

        public int? Value
        {
            get
            {
                // With no bits set, this gives null rather than 0, matching the nullable value the
                // second constructor accepts.
                if (shuningijutsusha_kubun == 0) return null;

                return shuningijutsusha_kubun;
            }
        }

        internal bool HasHsk()
        {
            return (shuningijutsusha_kubun & JukouKubun.Hsk) == JukouKubun.Hsk;
        }

        internal bool HasHyj()
        {
            return (shuningijutsusha_kubun & JukouKubun.Hyj) == JukouKubun.Hyj;
        }
    }
}
