/*
 * Declares the four-member ExportKeireki enum, with default values zero through three.
 */
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;

using OfficeOpenXml;

namespace KikanginoushaClient
{
    enum ExportKeireki
    {
        OK,
        NG_Duplicated,
        NG_LackRequiredMonth,
        DISABLE,
    }
}
