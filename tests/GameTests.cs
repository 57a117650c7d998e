using Xunit;
public class GameTests
{
    static readonly System.IO.StringWriter Output = new();
    static GameTests() { System.Console.SetOut(Output); typeof(EndingManager).Assembly.EntryPoint.Invoke(null, [null]); }
    static void Shows(string text) => Assert.Contains(text, $"{Output}");
    [Fact]
    public void Ending() => Shows("(-6, -8, 0) on PostCard, postcard (1, 1, 1), UFO 2 True, decos False True False");
    [Fact]
    public void BackToTitle() => Shows("prolog True, head in HeadSlot, robot in FixScene at (0, 0, 200)");
}
