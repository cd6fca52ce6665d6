using System;
using System.Linq;
using Xunit;

public class JScriptTests
{
    [Fact]
    public void GetTimeIsUnixMilliseconds()
    {
        // Bounds taken before and after the call bracket the instant getTime reports.
        long before = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        double time = (double)JScript.getTime();
        Assert.InRange(time, before, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
    }

    // The token is h + backwards product + t + u; returns the product's text.
    private static string Product(string token)
    {
        return new string(token.Substring(1, token.Length - 3).Reverse().ToArray());
    }

    [Fact]
    public void EnvFramesTheBackwardsProduct()
    {
        string token = (string)JScript.env(37);
        // Digits u, t, h come from the ends; token "4885421" gives 124, whose product with 37 is
        // 4588.
        int uth = int.Parse("" + token[^1] + token[^2] + token[0]);
        Assert.Equal((uth * 37).ToString(), Product(token));
    }

    [Fact]
    public void EnvOfTextThatIsNoNumberIsNaN()
    {
        Assert.Equal("NaN", Product((string)JScript.env("abc")));
    }
}
