using System;
using System.Reflection;

foreach (FieldInfo field in typeof(Row).GetFields()) {
    CSVFieldAttribute column = field.GetCustomAttribute<CSVFieldAttribute>();
    Console.WriteLine(field.Name + " -> column " + (column.OverrideFieldName ? column.FieldName : field.Name) + (column is CSVKeyFieldAttribute ? " (key)" : ""));
} // end foreach
Console.WriteLine("device id: " + DeviceIdPlugin.getDeviceId());
Console.WriteLine("device id: " + DeviceIdPlugin.getDeviceId());

public class Row
{
    [CSVKeyField] public int id;
    [CSVField("display_name")] public string name;
    [CSVField] public int level;
}
