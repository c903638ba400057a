/*
 * Extends the base history row with a property that turns the record's lock flag into icon bytes
 * for display. It picks one of two Base64 constants and decodes it on each read.
 */
using System;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;

namespace KikanginoushaClient.Honbu
{
    internal class KeirekiHonbuViewRowItem : KeirekiViewRowItem
    {
        public byte[] IsLocked
        {
            get
            {
                // Each read decodes again and returns a new array, so a caller can change the
                // result without affecting later reads.
                return Convert.FromBase64String(getKeireki().IsLocked ? base64IconLocked : base64IconEmpty);
            }
        }

        /// <summary>
        /// The record goes to the base constructor; this class keeps no other instance state.
        /// </summary>
        public KeirekiHonbuViewRowItem(T_KEIREKI keireki) : base(keireki){}

        private static readonly string base64IconLocked = "iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAABE0lEQVQ4T82TMVLDMBBF9WUXHjcJXW6BuYFbrwrCDeAInCDJCThCuAFQaN36COYIdClNo8r2MvI4mdh4iCcVKrVfb/7ufkFNnDRNl3Ecvyil0r5cOOeei6KoxnJMAYwxpVLqVkQ+fB3AvYiUzHx3EZBl2Vpr/SYiT8z86h8Q0SOAfdu2D3mev59Dfjkgoi2AjbV2UDPGiIjsmHn7TwFElIjIommaVRiGKz+0gVUgqev6EATBAcA3M3f1U59EVAFYTG1l4q6y1t4MAH5IMx93suOQTw7GABH5cs4lURQttdbl2N0cwCk4x2CdO7wI8GIfpj6J+3F7cwG7HrC5FtDFFsD6KsBfW5lqofuBM1f5aa1NvPYHStyfEdrUxTwAAAAASUVORK5CYII=";

        /// <summary>
        /// Used whenever the record's lock flag is false.
        /// </summary>
        private static readonly string base64IconEmpty = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABAQMAAAFS3GZcAAAAB3RJTUUH0gMUFB0s3WKmzwAAAAlwSFlzAAALEgAACxIB0t1+/AAAAAZQTFRF////////VXz1bAAAAAJ0Uk5T/wDltzBKAAAACklEQVR42mNoAAAAggCB2kUIOwAAAABJRU5ErkJggg==";
    }
}
