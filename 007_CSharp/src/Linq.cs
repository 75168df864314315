/*
 * Selects from a list of people those whose last name is "Test", ordered by first name descending.
 */
namespace CSharp
{
    using System.Collections.Generic;
    using System.Linq;
    using Dorbevel.ProCSharp.WPF;


    internal static class Linq
    {
        public static void Sample(List<Person> persons)
        {
            // The query is deferred and runs only when the foreach below enumerates it.
            var q = from p in persons
                    where p.LastName == "Test"
                    orderby p.FirstName descending
                    select p;

            foreach (Person p in q)
            {
            }
        }
    }
}
