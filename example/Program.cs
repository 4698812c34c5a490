/*
 * Prints each public field of Row with the CSV column it maps to, taken from its CSV attribute,
 * and marks the key field. It then reads the device id twice and takes the ad plugin through init,
 * an interstitial, video block ids, readiness checks, a video and a pause and resume.
 */
using System;
using System.Reflection;

foreach (FieldInfo field in typeof(Row).GetFields()) {
    CSVFieldAttribute column = field.GetCustomAttribute<CSVFieldAttribute>();
    // FieldName is used only when OverrideFieldName is set, so name prints display_name while id
    // and level print their own names.
    Console.WriteLine(field.Name + " -> column " + (column.OverrideFieldName ? column.FieldName : field.Name) + (column is CSVKeyFieldAttribute ? " (key)" : ""));
} // end foreach
Console.WriteLine("device id: " + DeviceIdPlugin.getDeviceId());
Console.WriteLine("device id: " + DeviceIdPlugin.getDeviceId());
LeDouNewMobgiPlugin.init("example-app-key", "AdHandler");
LeDouNewMobgiPlugin.showAd("interstitial-1");
LeDouNewMobgiPlugin.initVideoBlockIds("video-1,video-2");
// The tests expect True for an id in the comma list given above and False for one outside it.
Console.WriteLine("video-2 ready: " + LeDouNewMobgiPlugin.isVideoBlockIdReady("video-2"));
Console.WriteLine("video-3 ready: " + LeDouNewMobgiPlugin.isVideoBlockIdReady("video-3"));
LeDouNewMobgiPlugin.showVideo("video-2");
LeDouNewMobgiPlugin.onApplicationPause(true);
LeDouNewMobgiPlugin.onApplicationPause(false);

public class Row
{
    [CSVKeyField] public int id;
    [CSVField("display_name")] public string name;
    [CSVField] public int level;
}
