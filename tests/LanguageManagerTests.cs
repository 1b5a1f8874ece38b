/*
 * Expects the same Chinese texts for score, error and an unknown key, both before and after
 * SetLanguageType(ZH).
 */
using Xunit;

public class LanguageManagerTests
{
    [Fact]
    public void FormatsTextsByKeyBeforeAndAfterReload()
    {
        AssertLookups();
        LanguageManager.SetLanguageType(LanguageType.ZH);
        AssertLookups();
    }

    private static void AssertLookups()
    {
        Assert.Equal("得分：42", LanguageManager.GetText("score", 42));
        Assert.Equal("出错了\n请重新开始", LanguageManager.GetText("error"));
        // An unknown key is expected to give this fixed text rather than throw.
        Assert.Equal("No Text Key", LanguageManager.GetText("missing"));
    }
}
