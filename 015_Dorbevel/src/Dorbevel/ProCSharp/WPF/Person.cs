/*
 * Stores a first and last name, but GetFullName joins its two arguments rather than these
 * properties, putting one space between them: "A" and "B" give "A B".
 */
namespace Dorbevel.ProCSharp.WPF
{
    public class Person
    {
        public string FirstName
        {
            get;
            set;
        }
        public string LastName
        {
            get;
            set;
        }

        public string GetFullName(string firstName, string lastName)
        {
            // A null argument concatenates as empty, so ("A", null) gives "A ".
            return firstName + " " + lastName;
        }
    }
}
