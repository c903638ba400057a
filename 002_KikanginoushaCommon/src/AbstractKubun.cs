/*
 * Base for fixed code-and-label values: each instance pairs an integer Kubun with a display Name,
 * and the equality helpers and int comparison operators test only Kubun, so a raw stored code can
 * be compared directly with a named instance.
 */
using System;

namespace KikanginoushaCommon
{
    /// <summary>
    ///     区分の基底クラスです。
    /// </summary>
    public abstract class AbstractKubun
    {
        /// <summary>
        ///     コンストラクタ
        /// </summary>
        protected AbstractKubun(int kubun, string name)
        {
            this.Kubun = kubun;
            this.Name = name;
        }

        /// <summary>
        /// Leaves Kubun at 0 and Name null.
        /// </summary>
        protected AbstractKubun() : base () {}

        public int Kubun { get; set; }

        public string Name { get; set; }

        public bool Equals(int value)
        {
            return Kubun == value;
        }

        public bool Equals(AbstractKubun value)
        {
            // Only codes are compared, so instances of different subclasses that share a code,
            // such as Kouji.HskHoka and MoushikomiKubun.Koushin (both 3), count as equal.
            return Kubun == value.Kubun;
        }

        public static bool operator !=(int val, AbstractKubun self)
        {
            return !(val == self);
        }

        public static bool operator !=(int? val, AbstractKubun self)
        {
            return !(val == self);
        }

        public static bool operator ==(int val, AbstractKubun self)
        {
            return self.Kubun == val;
        }

        public static bool operator ==(int? val, AbstractKubun self)
        {
            // A null int? never matches, so the matching != returns true for it.
            return val.HasValue && self.Kubun == val.Value;
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
