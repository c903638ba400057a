/*
 * Builds a SQL condition fragment, without the WHERE keyword, from optional search fields. Each
 * field that is set adds one predicate, and the predicates are joined with "and". Numbers are
 * inserted directly. Text fields become substring LIKE patterns after their backslashes and single
 * quotes are doubled.
 */
using KikanginoushaCommon.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace KikanginoushaCommon.Model
{
    public class JukouSearchCondition
    {
        public MoushikomiKubun[] MoushikomiKubun { get; set; }
        public int? JukouYear { get; set; }
        public int? JukouKai { get; set; }
        public int? KaijouId { get; set; }
        public string JukouNum { get; set; }
        public string CompanyName { get; set; }
        public string Shibu { get; set; }
        public string Shimei { get; set; }

        public string getWhereClause()
        {
            var conditions = new List<string>();

            if (MoushikomiKubun != null && MoushikomiKubun.Length > 0)
            {
                // For example, kubuns whose Kubun values are 1 and 3 produce "moushikomi_kubun in
                // (1,3)".
                conditions.Add(String.Format("moushikomi_kubun in ({0})", string.Join<int>(",", MoushikomiKubun.Select(k => k.Kubun).ToList())));
            }

            if (JukouYear.HasValue)
            {
                conditions.Add(String.Format("jukou_year = {0}", JukouYear.Value));
            }

            if (JukouKai.HasValue)
            {
                conditions.Add(String.Format("jukou_kai = {0}", JukouKai.Value));
            }

            if (KaijouId.HasValue)
            {
                conditions.Add(String.Format("kaijou_id = {0}", KaijouId.Value));
            }

            if (!String.IsNullOrWhiteSpace(JukouNum))
            {
                conditions.Add(String.Format("jukou_num like '%{0}%'", EscapeLiteral(JukouNum)));
            }

            if (!String.IsNullOrWhiteSpace(CompanyName))
            {
                conditions.Add(String.Format("company_name like '%{0}%'", EscapeLiteral(CompanyName)));
            }

            if (!String.IsNullOrWhiteSpace(Shibu))
            {
                conditions.Add(String.Format("shibu like '%{0}%'", EscapeLiteral(Shibu)));
            }

            if (!String.IsNullOrWhiteSpace(Shimei))
            {
                // Half-width spaces are removed, so a name typed with a space between family and
                // given name still matches the concatenated columns. Full-width spaces are kept.
                conditions.Add(String.Format("CONCAT(shimei_sei, shimei_mei) like '%{0}%'", EscapeLiteral(Shimei.Replace(" ", ""))));
            }

            // When no field is set, the result is an empty string, and callers need to check for
            // that before prefixing WHERE.
            if (conditions.Count == 0) return "";

            var where = String.Join(" and ", conditions);

            return where;
        }

        private static string EscapeLiteral(string value)
        {
            // Only backslash and single quote are changed, so % and _ in the input still act as
            // LIKE wildcards.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
