/*
 * Picks one example by the first command-line argument and returns 0 once it has run, or prints
 * usage to standard error and returns 1.
 */
using System;

namespace Examples
{
    // Runs the example that the first argument names.
    static class Program
    {
        static int Main(string[] args)
        {
            // With no arguments the empty string matches no case, so usage is printed; the match
            // is case-sensitive.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "Activities": ActivitiesExample.Run(); return 0;
                case "AppSupport": AppSupportExample.Run(); return 0;
                case "Languages": LanguagesExample.Run(); return 0;
                case "MagicShop": MagicShopExample.Run(); return 0;
                case "Payments": PaymentsExample.Run(); return 0;
                case "SqlServer": SqlServerExample.Run(); return 0;
                case "WCFRegistration": WCFRegistrationExample.Run(); return 0;
                default:
                    Console.Error.WriteLine("usage: Examples.exe Activities|AppSupport|Languages|MagicShop|Payments|SqlServer|WCFRegistration");
                    return 1;
            }
        }
    }
}
