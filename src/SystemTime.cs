using System;

namespace GPS_Receiver
{
    // The fields of the system time that the clock shows.
    public class SystemTime
    {
        public int hour;
        public int minute;
        public int second;
    }

    public class LibWrap
    {
        // Stands for kernel32's GetSystemTime, which Mono does not have: fills st with the current UTC time.
        public static void GetSystemTime(SystemTime st)
        {
            DateTime now = DateTime.UtcNow;
            st.hour = now.Hour;
            st.minute = now.Minute;
            st.second = now.Second;
        }
    }
}
