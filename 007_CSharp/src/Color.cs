/*
 * Declares two enums: three colors and the four card suits.
 */
namespace CSharp
{
    public enum Color
    {
        Red,
        Green,
        Blue
    }

    public enum Suit
    {
        Heart,
        Diamond,
        Club,
        Spade
    }
}
