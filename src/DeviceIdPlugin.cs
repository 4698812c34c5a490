/*
 * Reads a device identifier from an Android Java singleton over Unity's JNI bridge, fetching and
 * initialising it lazily and caching it statically.
 */
using UnityEngine;

public class DeviceIdPlugin
{
    protected static bool _inited;

    protected static AndroidJavaObject _pluginObject;

    public static void init()
    {
        if (_inited) {
            return;
        } // end if
          
        if (null == _pluginObject) {
            using (AndroidJavaClass pluginClass = new AndroidJavaClass("com.albelix.unitydeviceidplugin.DeviceIdGenerator")) {
                _pluginObject = pluginClass.CallStatic<AndroidJavaObject>("instance");
            } // end using
        } // end if
        // _inited is set only after a Java instance exists, so a failed lookup lets each later
        // call retry.
        if (null != _pluginObject) {
            _pluginObject.Call("init", 0);
            _inited = true;
        } // end if
    }

    public static string getDeviceId()
    {
        if (!_inited) {
            init();
        } // end if
        if (null != _pluginObject) {
            return _pluginObject.Call<string>("getDeviceId");
        } // end if
        // Fallback when no instance exists.
        return "nil";
    }



} // end class
