using System;

namespace Core.Mobile.Common
{
    public static class DateTimeExtensions
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        ///  Milliseconds since 1970-01-01 UTC; a time of unspecified kind is taken as local.
        /// </summary>
        public static long MillisecondsSinceEpoch(this DateTime dateTime)
        {
            return (long)(dateTime.ToUniversalTime() - Epoch).TotalMilliseconds;
        }
    }
}
