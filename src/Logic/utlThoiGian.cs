/*
 * MyTime is a mutable hour-and-minute pair with carrying addition and "HH:mm" formatting. Its
 * static helpers convert between "H:m" text, DateTime and TimeSpan, and every conversion drops
 * seconds.
 */
using System;

namespace RenviRex
{
    /// <summary>
    /// Summary description for MyTime .
    /// </summary>
    public class MyTime
    {
        private int _hour;
        private int _minute;

        public int Hour
        {
            get { return _hour; }
            set { _hour = value; }
        }

        public int Minute
        {
            get { return _minute; }
            set { _minute = value; }
        }

        public MyTime()
        {
            this.Hour = 0;
            this.Minute = 0;
        }
        public void Add(int hour,int minute)
        {
            this.Hour += hour;
            this.Minute += minute;

            // Carries at most one hour, so the added minutes plus Minute must stay below 120 for
            // Minute to end under 60.
            if (this.Minute >= 60)
            {
                this.Hour += 1;
                this.Minute -= 60;
            }
        }
        public override string ToString()
        {
            return this.Hour.ToString("00") + ":" + this.Minute.ToString("00");
        }

        public static TimeSpan getTimeSpan(object str)
        {
            return getTimeSpan(str.ToString());
        }
        /// <summary>
        /// "8:30" yields 08:30:00. Fewer than two parts, non-numeric parts or values beyond Int16
        /// throw, and a third part such as seconds is ignored.
        /// </summary>
        public static TimeSpan getTimeSpan(string str)
        { 
            try
            {
                string[] strs = str.Split(':');
                int gio = Convert.ToInt16(strs[0]);
                int phut = Convert.ToInt16(strs[1]);

                return new TimeSpan(gio, phut, 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public  static TimeSpan Convert_From_Date_TimeSpam(DateTime date)
        { 
            return new TimeSpan(date.Hour, date.Minute, 0);   
        }

        public static TimeSpan Convert_From_Date_TimeSpam(object date)
        {
            // DBNull becomes zero. A null reference goes to Convert.ToDateTime, which returns
            // DateTime.MinValue, so it also yields zero.
            if (date == DBNull.Value) return new TimeSpan(0,0,0);
            else
            return Convert_From_Date_TimeSpam(Convert.ToDateTime(date));
        }

        public static string ToString(DateTime date)
        {
            // Unlike the instance ToString, the hour here is not padded: 9:05 rather than 09:05.
            return date.Hour.ToString() + ":" + date.Minute.ToString("00");
        }

        public static int QuyRaPhut(TimeSpan tp)
        { 
            // Uses the Hours component, not TotalHours, so days are dropped: 1:30 gives 90, but
            // one day and two hours gives 120.
            return tp.Hours * 60 + tp.Minutes;
        }
    }
}
