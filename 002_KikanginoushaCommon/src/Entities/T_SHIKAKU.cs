using System;

namespace KikanginoushaCommon.Entities
{
    /// <summary>
    /// One qualification or licence a user holds, with its number, acquisition date and optional
    /// renewal deadline.
    /// </summary>
    public class T_SHIKAKU : BaseModel
    {
        /// <summary>資格免許ID</summary>
        public int id { get; set; }  // INTEGER                not null
        /// <summary>利用者ID</summary>
        public int user_id { get; set; }  // INTEGER                not null
        /// <summary>資格免許名称</summary>
        public string shikaku_name { get; set; }  // VARCHAR(64)            not null
        /// <summary>資格免許区分</summary>
        public int shikaku_kubun { get; set; }  // INTEGER                not null
        /// <summary>資格免許番号</summary>
        public string shikaku_num { get; set; }  // VARCHAR(64)            not null
        /// <summary>資格免許取得年月日</summary>
        public DateTime shikaku_shutoku { get; set; }  // DATETIME               not null
        /// <summary>資格免許更新期限</summary>
        public DateTime? shikaku_kigen { get; set; }  // DATETIME
        /// <summary>添付ファイル</summary>
        public string attachment { get; set; }  // VARCHAR(128)           not null
        /// <summary>削除フラグ</summary>
        public int delete_flag { get; set; }  // INTEGER                not null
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

        /// <summary>
        /// 資格免許区分が渡された資格免許と同一かどうか？
        /// </summary>
        /// <param name="shikaku"></param>
        /// <returns></returns>
        public bool Is(Shikaku shikaku)
        {
            // Compares the stored integer with the enum's numeric value, so the column must use
            // the same codes as Shikaku.
            return shikaku_kubun == (int)shikaku;
        }
    }
}
