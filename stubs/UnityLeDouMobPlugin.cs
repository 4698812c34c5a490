// Stand-in for the LeDou ad SDK's Android plugin: it shows no ads and prints each call instead.
using System;

namespace com.albelix.unityledou
{
    public class UnityLeDouMobPlugin
    {
        protected static readonly UnityLeDouMobPlugin _instance = new UnityLeDouMobPlugin();

        protected string[] _videoBlockIds = new string[0];

        public static UnityLeDouMobPlugin instance()
        {
            return _instance;
        }

        public void init(string appKey, string msgHandler, int mode)
        {
            Console.WriteLine("init " + appKey + " " + msgHandler + " " + mode);
        }

        public void showAd(string blockId)
        {
            Console.WriteLine("showAd " + blockId);
        }

        public void initVideoBlockIds(string blockIds)
        {
            _videoBlockIds = blockIds.Split(',', StringSplitOptions.TrimEntries);
        }

        public void showVideo(string blockId)
        {
            Console.WriteLine("showVideo " + blockId);
        }

        public bool isVideoBlockIdReady(string blockId)
        {
            return Array.IndexOf(_videoBlockIds, blockId) >= 0;
        }

        public void onApplicationPause(bool isPause)
        {
            Console.WriteLine("onApplicationPause " + isPause);
        }
    }
} // end namespace
