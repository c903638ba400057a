using System;

namespace KikanginoushaCommon.Entities
{
    /// <summary>
    /// One session date for a given year, session number, application type and venue. A null
    /// jukou_kubun leaves the course type unset.
    /// </summary>
    public class M_KAISAIBI : BaseModel
    {
        /// <summary>会場ID</summary>
        public int kaisaibi_id { get; set; }  // INTEGER                not null
        /// <summary>年度／年</summary>
        public int year { get; set; }  // INTEGER                not null
        /// <summary>年度／回</summary>
        public int kai { get; set; }  // INTEGER                not null
        /// <summary>申込区分</summary>
        public int moushikomi_kubun { get; set; }  // INTEGER                not null
        /// <summary>開催場所ID</summary>
        public int kaijou_id { get; set; }  // INTEGER                not null
        /// <summary>受講区分</summary>
        public int? jukou_kubun { get; set; }  // INTEGER
        /// <summary>開催日／日</summary>
        public DateTime kaisaibi { get; set; }  // DATETIME               not null
        /// <summary>静的データ初期化列</summary>
        public int create_login_id { get; set; }  // INTEGER                not null
        /// <summary>静的データ初期化列</summary>
        public DateTime create_date { get; set; }  // DATETIME               not null
        /// <summary>静的データ初期化列</summary>
        public int update_login_id { get; set; }  // INTEGER                not null
        /// <summary>静的データ初期化列</summary>
        public DateTime update_date { get; set; }  // DATETIME               not null
        /// <summary>バージョン番号</summary>
        public int version_no { get; set; }  // INTEGER                not null
    }
}
