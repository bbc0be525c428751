/*
 * xUnit tests call static UserDefinedFunctions methods directly, checking addition, SqlInt32 null
 * propagation and overflow.
 */
using System;
using System.Data.SqlTypes;
using Xunit;

public class UserDefinedFunctionsTests
{
    [Fact]
    public void UsingSQLTypesAdds() => Assert.Equal(5, UserDefinedFunctions.UsingSQLTypes(2, 3));

    [Fact]
    public void UseSQLTypesAddsWithNullAndOverflow()
    {
        Assert.Equal(5, UserDefinedFunctions.UseSQLTypes(2, 3).Value);
        Assert.True(UserDefinedFunctions.UseSQLTypes(SqlInt32.Null, 3).IsNull);
        // SqlInt32 addition is checked, so int.MaxValue plus 1 throws instead of wrapping.
        Assert.Throws<OverflowException>(() => UserDefinedFunctions.UseSQLTypes(int.MaxValue, 1));
    }

    [Fact]
    public void MyAdderAddsAFraction() => Assert.InRange(UserDefinedFunctions.MyAdder(2, 3), 5, 6);
}
