/*
 * Uses xUnit to check three behaviours of unshown helpers. The CSV attributes on the nested Row
 * give a column name or none, and the device id is non-empty and stays the same across calls. Ad
 * calls print nothing before init and print in call order afterward, which the test sees by
 * sending console output to a StringWriter.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class PluginTests
{
    public class Row
    {
        [CSVKeyField] public int id;
        [CSVField("display_name")] public string name;
        [CSVField] public int level;
        /// <summary>
        /// The test below expects an empty name to leave OverrideFieldName false.
        /// </summary>
        [CSVField("")] public int score;
    }

    private static CSVFieldAttribute Column(string fieldName)
    {
        return typeof(Row).GetField(fieldName).GetCustomAttribute<CSVFieldAttribute>();
    }

    [Fact]
    public void CsvFieldsMapToGivenOrOwnNames()
    {
        Assert.True(Column("name").OverrideFieldName);
        Assert.Equal("display_name", Column("name").FieldName);
        Assert.False(Column("level").OverrideFieldName);
        Assert.False(Column("score").OverrideFieldName);
        Assert.IsType<CSVKeyFieldAttribute>(Column("id"));
    }

    [Fact]
    public void DeviceIdIsKeptAcrossCalls()
    {
        string deviceId = DeviceIdPlugin.getDeviceId();
        Assert.False(string.IsNullOrEmpty(deviceId));
        Assert.NotEqual("nil", deviceId);
        Assert.Equal(deviceId, DeviceIdPlugin.getDeviceId());
    }

    [Fact]
    public void AdCallsReachThePluginOnlyAfterInit()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        LeDouNewMobgiPlugin.showAd("early");
        Assert.False(LeDouNewMobgiPlugin.isVideoBlockIdReady("v1"));
        // An empty capture means neither call before init reached the plugin.
        Assert.Equal("", output.ToString());
        LeDouNewMobgiPlugin.init("key", "Handler");
        LeDouNewMobgiPlugin.showAd("ad");
        LeDouNewMobgiPlugin.initVideoBlockIds("v1,v2");
        LeDouNewMobgiPlugin.showVideo("v2");
        LeDouNewMobgiPlugin.onApplicationPause(true);
        Assert.True(LeDouNewMobgiPlugin.isVideoBlockIdReady("v2"));
        Assert.False(LeDouNewMobgiPlugin.isVideoBlockIdReady("v3"));
        // The trailing 1 means init is expected to pass mode 1. initVideoBlockIds and
        // isVideoBlockIdReady print nothing, so they add no lines.
        string expected = "init key Handler 1\nshowAd ad\nshowVideo v2\nonApplicationPause True\n";
        // WriteLine ends each line with Environment.NewLine, so the expected separators are
        // converted to match.
        Assert.Equal(expected.Replace("\n", Environment.NewLine), output.ToString());
    }
}
