/*
 * The static constructor runs the example program once with console output captured, and each test
 * checks that the shared text contains its expected line.
 */
using Xunit;
public class GameTests
{
    static readonly System.IO.StringWriter Output = new();
    /// <summary>
    /// The entry point of top-level statements takes the args array, passed here as null.
    /// </summary>
    static GameTests() { System.Console.SetOut(Output); typeof(EndingManager).Assembly.EntryPoint.Invoke(null, [null]); }
    static void Shows(string text) => Assert.Contains(text, $"{Output}");
    [Fact]
    public void Ending() => Shows("(-6, -8, 0) on PostCard, postcard (1, 1, 1), UFO 2 True, decos False True False");
    [Fact]
    public void BackToTitle() => Shows("prolog True, head in HeadSlot, robot in FixScene at (0, 0, 200)");
    [Fact]
    public void Tagging() { Shows("Tree: tagged at (-2, -2, 3)"); Shows("Rock: tagged at (-1, 3, 3)"); }
    /// <summary>
    /// Three pieces after splitting means the release text appears exactly twice.
    /// </summary>
    [Fact]
    public void Release() => Assert.Equal(3, $"{Output}".Split("released at (3, 3, 3)").Length);
}
