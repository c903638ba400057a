/*
 * Numeric codes for qualification kinds. T_SHIKAKU.Is casts these and compares them with
 * shikaku_kubun, so each number must stay equal to the stored value.
 */
namespace KikanginoushaCommon
{
    public enum Shikaku
    {
        AnsenEisei = 1,
        Risk = 2,
        RomenYouyu = 3,
        /// <summary>
        /// Members are listed by topic, not value: 16 sits here, and the next member continues from
        /// 4.
        /// </summary>
        RomenKanetsu = 16,
        Doboku1st = 4,
        Doboku2nd = 5,
        Kenshou = 6,
        Tamakake = 7,
        Crane = 8,
        Kousho = 9,
        ShuninHsk = 10,
        ShuninHyj = 11,
        Ginoushi = 12,
        RCCM = 13,
        DobokuShindan = 14,
        DobokuGijutusha = 15,
        SettiShindanshi = 17,
        HyoshikiTenkenShindanshi = 18,
        TenkenKanriShidousha = 19,
        TenkenBousui = 20,
        TenkenKakegurumaGaishou = 21,
        TenkenShunkobu = 22,
        TenkenShusokuhou = 23,
        TenkenJushinkuhou = 24,
        Kyokunin = 25,
    }
}
