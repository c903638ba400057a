/*
 * Defines the five construction-work categories, codes 0 to 4, as fixed instances behind a private
 * constructor, and maps a stored code back to its label.
 */
using System;

namespace KikanginoushaCommon
{
    /// <summary>
    ///     工事区分列挙型
    /// </summary>
    public class Kouji : AbstractKubun
    {
        public static readonly Kouji Hsk = new Kouji(0, "標識設置工事");
        public static readonly Kouji Hyj = new Kouji(1, "路面標示設置工事");
        public static readonly Kouji HskHyj = new Kouji(2, "標識・路面標示設置工事");
        public static readonly Kouji HskHoka = new Kouji(3, "標識・その他設置工事");
        public static readonly Kouji HyjHoka = new Kouji(4, "路面標示・その他設置工事");

        /// <summary>
        /// Values of is_shokuchou_hsk / is_shokuchou_hyj: 1 marks foreman work.
        /// </summary>
        public enum ShokuchouFlg
        {
            Shokuchou = 1,
        }

        private Kouji(int kubun, string text)
            : base(kubun, text)
        { }

        public static string ToName(int val)
        {
            // Each test uses the base int == operator, which compares the code with Kubun; for
            // example 2 matches HskHyj and returns its label.
            if (val == Kouji.Hsk)
            {
                return Hsk.Name;
            }
            if (val == Kouji.Hyj)
            {
                return Hyj.Name;
            }
            if (val == Kouji.HskHyj)
            {
                return HskHyj.Name;
            }
            if (val == Kouji.HskHoka)
            {
                return HskHoka.Name;
            }
            if (val == Kouji.HyjHoka)
            {
                return HyjHoka.Name;
            }
            // Any code outside 0 to 4 reaches this throw.
            throw new ArgumentException();
        }
    }
}
