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
}
