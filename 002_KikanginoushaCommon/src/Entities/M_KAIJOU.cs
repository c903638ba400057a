/*
 * Row shape for a kaijou record: its id, moushikomi_kubun and name, plus the delete flag, creator
 * and updater login ids with timestamps, and a version number.
 */
using System;

namespace KikanginoushaCommon.Entities
{
    public class M_KAIJOU : BaseModel
    {
        public int kaijou_id { get; set; }
        public int moushikomi_kubun { get; set; }
        public string kaijou_name { get; set; }
        public int delete_flag { get; set; }
        public int create_login_id { get; set; }
        public DateTime create_date { get; set; }
        public int update_login_id { get; set; }
        public DateTime update_date { get; set; }
        public int version_no { get; set; }
    }
}
