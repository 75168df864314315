/*
 * Builds a sentence giving today's local date, formatted with the current culture's long or short
 * date pattern.
 */
using System;

namespace AppSupport
{
    public class DateService
    {
        public string GetLongDateInfoString()
        {
            return "Today's date is " + DateTime.Now.ToLongDateString();
        }

        public string GetShortDateInfoString()
        {
            return "Today's date is " + DateTime.Now.ToShortDateString();
        }
    }
}
