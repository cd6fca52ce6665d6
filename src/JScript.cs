using System;
using JSConvert = Microsoft.JScript.Convert;

public class JScript
{
    private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    public static object getTime()
    {
        return Math.Floor((DateTime.UtcNow - Epoch).TotalMilliseconds);
    }

    public static object env(object obj)
    {
        double size = 10;

        // The cast relies on getTime boxing a double.
        double time = (double)getTime();
        double units = time % size;
        double rest = (time - units) / size;
        if (units < 1) units = 1;
        units = time % size;
        double tens = time % (size * size);
        rest = (time - tens) / size;
        rest = rest % size;
        // tens ends as the tens digit and units as the units digit of the timestamp. For a
        // timestamp ending in 47, units is 7 and tens is 4.
        tens = (tens - units) / size;
        string timeText = JSConvert.ToString(time);
        // This returns an empty string when the timestamp has ten or fewer digits.
        string hundreds = CharAt(timeText, size);

        string reversedDigits = JSConvert.ToString(units) + JSConvert.ToString(tens) + hundreds;
        double multiplier = JSConvert.ToNumber(reversedDigits);

        double product = multiplier * JSConvert.ToNumber(obj);

        string productText = JSConvert.ToString(product);
        string reversedProduct = "";

        // This walks the product's text backwards, so a product of 1480 becomes "0841".
        double i = productText.Length - 1;
        while (i >= 0)
        {
            string character = CharAt(productText, i);
            reversedProduct = reversedProduct + character;
            i = i - 1;
        }

        string token = hundreds + reversedProduct + JSConvert.ToString(tens) + JSConvert.ToString(units);
        int tokenLength = token.Length;

        double position = 0;
        string evenCharacters = "";
        string oddCharacters = "";
        position = 0;
        while (position < tokenLength)
        {
            evenCharacters = evenCharacters + CharAt(token, position);
            position = position + 2;
            ++size;
        }
        position = 1;
        while (position < tokenLength)
        {
            oddCharacters = oddCharacters + CharAt(token, position);
            position = position + 2;
        }
        string result = evenCharacters + oddCharacters;
        result = token;

        double index = 0;
        string copy = "";
        index = 0;
        while (index < result.Length)
        {
            copy = copy + CharAt(result, index);
            ++index;
        }

        return result;
    }

    private static string CharAt(string text, double index)
    {
        // Out-of-range indexes yield an empty string rather than throwing, as JavaScript charAt
        // does.
        return index >= 0 && index < text.Length ? text[(int)index].ToString() : "";
    }

    public JScript()
    {
    }
}
