// Stand-in for the Android device id plugin: the id is this machine's name.
using System;

namespace com.albelix.unitydeviceidplugin
{
    public class DeviceIdGenerator
    {
        protected static readonly DeviceIdGenerator _instance = new DeviceIdGenerator();

        protected string _deviceId;

        public static DeviceIdGenerator instance()
        {
            return _instance;
        }

        public void init(int mode)
        {
            _deviceId = Environment.MachineName;
        }

        public string getDeviceId()
        {
            return _deviceId;
        }
    }
} // end namespace
