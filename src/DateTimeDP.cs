using System;

namespace Utils.TimeAndPlace.TimeDP
{
    /// <summary>
    /// A moment in time, as every dated record of the library holds it.
    /// </summary>
    public class DateTimeDP
    {
        private DateTime dateTime;

        public DateTimeDP(DateTime dateTime)
        {
            this.dateTime = dateTime;
        }

        /// <summary>
        /// The moment in local time, whether it was given as a local or a UTC time.
        /// </summary>
        public DateTime LocalDateTime
        {
            get { return dateTime.ToLocalTime(); }
        }
    }
}
