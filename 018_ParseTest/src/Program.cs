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
        public static Tuple<int, int, int, int, int, int, Orientation> Parse(string s)
        {
            try
            {
                string pozice = s;
                string[] dvezachytavani = pozice.Split(',');
                char[] delitka = new char[] { '°', '\'', '"' };
                string[] uhledlouhosti = dvezachytavani[0].Split(delitka);
                string[] uhledsirky = dvezachytavani[1].Split(delitka);
                Orientation orientace;
                // Splitting "50°10'0\"N" on the three marks gives ["50","10","0","N"], so index 3
                // holds the hemisphere letter.
                if (((uhledlouhosti[3] == "N") && (uhledsirky[3] == "E"))) orientace = Orientation.NorthEast;
                else if (((uhledlouhosti[3] == "S") && (uhledsirky[3] == "W"))) orientace = Orientation.SouthWest;
                else if (((uhledlouhosti[3] == "S") && (uhledsirky[3] == "E"))) orientace = Orientation.SouthEast;
                else if (((uhledlouhosti[3] == "N") && (uhledsirky[3] == "W"))) orientace = Orientation.NorthWest;
                else throw new FormatException("Unknown hemisphere letters.");
                // An unknown hemisphere letter or a non-numeric part throws FormatException and a missing comma or part throws
                // IndexOutOfRangeException. The catch below turns both into ArgumentException.
                return Tuple.Create(int.Parse(uhledlouhosti[0]), int.Parse(uhledlouhosti[1]), int.Parse(uhledlouhosti[2]), int.Parse(uhledsirky[0]), int.Parse(uhledsirky[1]), int.Parse(uhledsirky[2]), orientace);
            }
            catch (Exception e)
            {
                throw new System.ArgumentException("Argument has a wrong syntax. This syntax is required: 37˚47\'0\"N,122˚26\'0\"W", e);
            }
        }
        static void Main(string[] args)
        {
            Tuple<int, int, int, int, int, int, Orientation> parsed = Parse("50°10'0\"N,16°20'0\"E");
            Console.WriteLine(parsed.Item7);
        }
    }
}
