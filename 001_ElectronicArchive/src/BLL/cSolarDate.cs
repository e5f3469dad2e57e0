using System;
using MideRia.Data;
using System.Data.SqlClient;

namespace ElectronicArchive.BLL
{
    class cSolarDate
    {

        /// <summary>
        /// Returns the solar date, a space, then the Persian weekday name.
        /// </summary>
        public static string SystemSolarDateAndTime()
        {
            return string.Format("{0} {1}", GetSystemSolarDate(),systemDayOfWeek());
        }
        public static string GetSystemSolarDate()
        {
            int vMiladiYear = DateTime.Now.Year;
            int vMiladiMonth = DateTime.Now.Month;
            int vMiladiDay = DateTime.Now.Day;
            return GetShamsiDate(vMiladiYear, vMiladiMonth, vMiladiDay);
        }
        /// <summary>
        /// DayOfWeek enum names do not depend on culture, so these English comparisons hold under
        /// any UI culture. The seven branches cover every day.
        /// </summary>
        public static string systemDayOfWeek()
        {
            string StrDayName = "";
            string StrDayOfWeek = DateTime.Now.DayOfWeek.ToString();
           
            if (StrDayOfWeek == "Saturday")
            {
                StrDayName = "شنبه"; 
                
            }
            if (StrDayOfWeek == "Sunday")
            {
                StrDayName = "یک شنبه";
               
            }
            if (StrDayOfWeek == "Monday")
            {
                StrDayName = "دوشنبه";
                
            }
            if (StrDayOfWeek == "Tuesday")
            {
                StrDayName = "سه شنبه";
             
            }
            if (StrDayOfWeek == "Wednesday")
            {
                StrDayName = "چهار شنبه";

            }
            if (StrDayOfWeek == "Thursday")
            {
                StrDayName = "پنج شنبه";
               
            }
            if (StrDayOfWeek == "Friday")
            {
                StrDayName = "جمعه";
                
            }


            return StrDayName;

        }
        /// <summary>
        /// Month+9 gives the solar month, ADD shifts the day and DM wraps it into the next month.
        /// Example: 2024-04-01 gives vMonth 13→1 and vDay 1+11+1=13, so the result is 1403/01/13.
        /// </summary>
        public static string GetShamsiDate(int Year, int Month, int Day)
        {
            int[] ADD = { 0, 10, 11, 9, 11, 10, 10, 9, 9, 9, 8, 9, 9 };
            int[] DM = { 0, 30, 30, 29, 31, 31, 31, 31, 31, 31, 30, 30, 30 };
            int vYear = Year - 621;
            // In years divisible by 4, February 29 shifts March on by one day and the solar year
            // starts on March 20; that leap solar year ends with Esfand 30 on March 20 of the next
            // year, so its dates up to then get one extra day of offset and Esfand one more day.
            if (Year % 4 == 0 && Month >= 3) ADD[Month]++;
            if (Year % 4 == 1 && (Month < 3 || Month == 3 && Day <= 20))
            {
                ADD[Month]++;
                DM[3]++;
            }
            int vMonth = Month + 9, vDay = Day + ADD[Month];
            if (vDay > DM[Month])
            {
                vDay -= DM[Month];
                vMonth++;
            }
            if (vMonth > 12) vMonth -= 12;
            // Solar months 11 and 12, and month 10 in January, come before the new year that
            // Year-621 assumes, so the year drops by one.
            if (vMonth == 10 && Month == 1) vYear--;
            if (vMonth == 11 || vMonth == 12) vYear--;
            String gMonth;
            // Month and day are zero-padded to two digits; the year is not.
            if (vMonth < 10) gMonth = "0" + vMonth; else gMonth = vMonth.ToString();
            String gDay;
            if (vDay < 10) gDay = "0" + vDay; else gDay = vDay.ToString();
            return string.Format("{0}/{1}/{2}", vYear, gMonth, gDay);
        }
    }
}
