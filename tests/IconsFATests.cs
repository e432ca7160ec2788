using System.IO;
using ALBELOR.Res;
using Xunit;

public class IconsFATests
{
    [Theory]
    [InlineData("house.svg", "solid")]
    [InlineData("heart.svg", "regular")]
    [InlineData("github.svg", "brands")]
    public void GetSVG_returns_the_icon(string name, string style) =>
        Assert.StartsWith("<svg", IconsFA.GetSVG(name, style));

    [Theory]
    [InlineData("no-such-icon.svg")]
    [InlineData("github.svg")]
    public void GetSVG_returns_null_for_an_icon_the_style_lacks(string name) =>
        Assert.Null(IconsFA.GetSVG(name));

    [Fact]
    public void Decompress_gives_back_what_Compress_took()
    {
        var input = System.Text.Encoding.UTF8.GetBytes("<svg>icon</svg>");
        var packed = IconsFA.Compress(new MemoryStream(input));
        Assert.Equal(input, IconsFA.Decompress(new MemoryStream(packed)).ToArray());
    }
}
