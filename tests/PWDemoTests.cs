/*
 * Loads the built PWDemo.exe from the test folder and calls its private offset lookup through
 * reflection, checking that each known offset returns a string of the shape its caller uses. A
 * second test reads the compiled WPF resource stream and checks that both view paths in the pool
 * name entries that exist there.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using Xunit;

public class PWDemoTests
{
    static readonly Assembly Program = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, "PWDemo.exe"));

    static string Pool(int offset) =>
        (string)Program.GetType("DelegateBinding.StringPool", true)
            .GetMethod("KX0HrYNeb", BindingFlags.Static | BindingFlags.NonPublic)
            .Invoke(null, new object[] { offset });

    [Fact]
    public void EachOffsetGivesWhatItsCallerNeeds()
    {
        Assert.Equal(".dll", Pool(0));
        Assert.Equal(@"fr\PWDemo.resources.dll", string.Format(Pool(12), "fr", "PWDemo.resources.dll"));
        Assert.Equal("MainWindow.xaml", Pool(30));
        Assert.Equal("/PWDemo;component/app.xaml", Pool(64));
        Assert.Equal("ab", ((byte)0xAB).ToString(Pool(154)));
        Assert.Equal("12", Regex.Replace("a1B2", Pool(404), "", RegexOptions.IgnoreCase));
        Assert.Equal("aB", Regex.Replace("a1B2", Pool(418), "", RegexOptions.IgnoreCase));
        Assert.Equal("/PWDemo;component/mainwindow.xaml", Pool(432));
        // The offsets step by 6 because each one-character entry is a 4-byte length plus one
        // 2-byte char, running from "!" at 284 to "~" at 398.
        for (int offset = 284; offset <= 398; offset += 6)
            Assert.Single(Pool(offset));
        Assert.Matches("^[0-9]{3}$", Pool(264));
        Assert.Matches("^[a-zA-Z]{3}$", Pool(274));
        foreach (int offset in new[] { 120, 162, 178, 200 })
            Assert.NotEmpty(Pool(offset).Trim());
    }

    [Fact]
    public void BothViewsAreCompiledWhereTheCodeLoadsThem()
    {
        using var reader = new ResourceReader(Program.GetManifestResourceStream("PWDemo.g.resources"));
        var keys = new ArrayList();
        foreach (DictionaryEntry entry in reader)
            keys.Add(entry.Key);
        foreach (int offset in new[] { 64, 432 })
            Assert.Contains(Pool(offset).Replace("/PWDemo;component/", "").Replace(".xaml", ".baml"), keys.ToArray());
    }
}
