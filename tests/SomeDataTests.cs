/*
 * Checks that Value1 accepts 5 and 12, rejects 13 and 4 with ArgumentException, and keeps 12 after
 * each rejection.
 */
using System;
using ValidationDemo;
using Xunit;

public class SomeDataTests
{
    [Fact]
    public void BothBoundsAreTakenAndAValueOutsideThrowsKeepingTheOldValue()
    {
        var data = new SomeData { Value1 = 5 };
        data.Value1 = 12;
        Assert.Throws<ArgumentException>(() => data.Value1 = 13);
        Assert.Throws<ArgumentException>(() => data.Value1 = 4);
        Assert.Equal(12, data.Value1);
    }
}
