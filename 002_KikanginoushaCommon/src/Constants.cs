/*
 * Holds a shared constant that fixes the length of a month at thirty days.
 */
namespace KikanginoushaCommon
{
    public static class Constants
    {
        public static readonly int DaysOfMonth = 30;
    }
}
