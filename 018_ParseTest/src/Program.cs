/*
 * Parses a degrees-minutes-seconds coordinate pair into six integers plus a hemisphere pairing,
 * and Main runs it on one sample. Parse splits the pair at the comma, then splits each half at the
 * degree, minute and second marks. It reads the fourth piece as the hemisphere letter and the
 * first three as integers.
 */
using System;

namespace ParseTest
{
    public enum Orientation
    {
        NorthEast,
        NorthWest,
        SouthEast,
        SouthWest
    }

    class Program
    {
        /// <summary>
        /// Items 1 to 3 hold latitude degrees, minutes and seconds, items 4 to 6 the same for
        /// longitude, and item 7 the orientation; the numbers carry no sign.
        /// </summary>
        public static Tuple<int, int, int, int, int, int, Orientation> Parse(string s)
        {
            try
            {
                string[] coordinates = s.Split(',');
                char[] separators = new char[] { '°', '\'', '"' };
                // For 50°10'0"N the split gives 50, 10, 0 and N, and any pieces after the fourth
                // are ignored.
                string[] latitude = coordinates[0].Split(separators);
                string[] longitude = coordinates[1].Split(separators);
                Orientation orientation;
                // Letters must match the whole piece case-sensitively, so "n" or "N " fails.
                if (latitude[3] == "N" && longitude[3] == "E") orientation = Orientation.NorthEast;
                else if (latitude[3] == "S" && longitude[3] == "W") orientation = Orientation.SouthWest;
                else if (latitude[3] == "S" && longitude[3] == "E") orientation = Orientation.SouthEast;
                else if (latitude[3] == "N" && longitude[3] == "W") orientation = Orientation.NorthWest;
                else throw new FormatException("Unknown hemisphere letters.");
                // An unknown hemisphere letter or a non-numeric part throws FormatException and a
                // missing comma or part throws IndexOutOfRangeException. The catch below turns both
                // into ArgumentException.
                return Tuple.Create(int.Parse(latitude[0]), int.Parse(latitude[1]), int.Parse(latitude[2]), int.Parse(longitude[0]), int.Parse(longitude[1]), int.Parse(longitude[2]), orientation);
            }
            catch (Exception e)
            {
                throw new ArgumentException("Argument has a wrong syntax. This syntax is required: 37˚47\'0\"N,122˚26\'0\"W", e);
            }
        }
        static void Main(string[] args)
        {
            Tuple<int, int, int, int, int, int, Orientation> parsed = Parse("50°10'0\"N,16°20'0\"E");
            // Prints NorthEast, since the sample holds N and E.
            Console.WriteLine(parsed.Item7);
        }
    }
}
