/*
 * Checks lookup of icons by style, the default style, and that compression gives back the same
 * bytes.
 */
using System.IO;
using ALBELOR.Res;
using Xunit;

public class IconsFATests
{
    [Fact]
    public void GetSVG_returns_the_icon_of_the_given_style() =>
        Assert.StartsWith("<svg", IconsFA.GetSVG("github.svg", "brands"));

    [Fact]
    public void GetSVG_looks_in_solid_and_returns_null_for_a_missing_icon()
    {
        Assert.StartsWith("<svg", IconsFA.GetSVG("house.svg"));
        // With no style given, github.svg is not found, so null comes back.
        Assert.Null(IconsFA.GetSVG("github.svg"));
    }

    [Fact]
    public void Decompress_gives_back_what_Compress_took()
    {
        var input = System.Text.Encoding.UTF8.GetBytes("<svg>icon</svg>");
        var packed = IconsFA.Compress(new MemoryStream(input));
        // ToArray turns the result of Decompress into bytes to compare with the input.
        Assert.Equal(input, IconsFA.Decompress(new MemoryStream(packed)).ToArray());
    }
}
