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
        double ak = (double)getTime();
        double bi = ak % size;
        double bj = (ak - bi) / size;
        if (bi < 1) bi = 1;
        bi = ak % size;
        double af = ak % (size * size);
        bj = (ak - af) / size;
        bj = bj % size;
        // af ends as the tens digit and bi as the units digit of the timestamp. For a timestamp
        // ending in 47, bi is 7 and af is 4.
        af = (af - bi) / size;
        string b = JSConvert.ToString(ak);
        // This returns an empty string when the timestamp has ten or fewer digits.
        string a_s = CharAt(b, size);

        string ax = JSConvert.ToString(bi) + JSConvert.ToString(af) + a_s;
        double bf = JSConvert.ToNumber(ax);

        double t = bf * JSConvert.ToNumber(obj);

        string az = JSConvert.ToString(t);
        string ba = "";

        // This walks the product's text backwards, so a product of 1480 becomes "0841".
        double i = az.Length - 1;
        while (i >= 0)
        {
            string q = CharAt(az, i);
            ba = ba + q;
            i = i - 1;
        }

        string fff = a_s + ba + JSConvert.ToString(af) + JSConvert.ToString(bi);
        int x = fff.Length;

        double ay = 0;
        string ay_c = "";
        string ay_d = "";
        ay = 0;
        while (ay < x)
        {
            ay_c = ay_c + CharAt(fff, ay);
            ay = ay + 2;
            ++size;
        }
        ay = 1;
        while (ay < x)
        {
            ay_d = ay_d + CharAt(fff, ay);
            ay = ay + 2;
        }
        string ay_ = ay_c + ay_d;
        ay_ = fff;

        double ac = 0;
        string ad = "";
        ac = 0;
        while (ac < ay_.Length)
        {
            ad = ad + CharAt(ay_, ac);
            ++ac;
        }

        return ay_;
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
