/*
 * Prints the long and then the short date strings that DateService gives.
 */
using System;
using AppSupport;

namespace Examples
{
    static class AppSupportExample
    {
        public static void Run()
        {
            var dates = new DateService();
            Console.WriteLine(dates.GetLongDateInfoString());
            Console.WriteLine(dates.GetShortDateInfoString());
        }
    }
}
