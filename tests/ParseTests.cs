/*
 * Checks that Program.Parse gives a position's six numbers and its orientation, and throws
 * ArgumentException when the longitude part is missing.
 */
using System;
using ParseTest;
using Xunit;

public class ParseTests
{
    [Fact]
    public void GoodPositionGivesItsNumbersAndOrientation()
    {
        var parsed = Program.Parse("37°47'0\"S,122°26'0\"W");
        Assert.Equal(Tuple.Create(37, 47, 0, 122, 26, 0, Orientation.SouthWest), parsed);
    }

    [Fact]
    public void BadSyntaxGivesArgumentException()
    {
        Assert.Throws<ArgumentException>(() => Program.Parse("50°10'0\"N"));
    }
}
