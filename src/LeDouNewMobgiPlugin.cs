/*
 * Forwards ad and video requests to an Android Java singleton over Unity's JNI bridge; init must
 * run first to fetch that instance, since every other method silently does nothing, or reports
 * false, while the cached object is null.
 */
using UnityEngine;

public class LeDouNewMobgiPlugin
{
    protected static AndroidJavaObject _pluginObject;

    /**
	 * 初始化乐逗新SDK
	 * @appKey 乐逗APP KEY
	 * @msgHandler 回调函数GO和函数名
	 */
    public static void init(string appKey, string msgHandler)
    {
        if (null == _pluginObject) {
            using (AndroidJavaClass pluginClass = new AndroidJavaClass("com.albelix.unityledou.UnityLeDouMobPlugin")) {
                _pluginObject = pluginClass.CallStatic<AndroidJavaObject>("instance");
            } // end using
        } // end if
        if (null != _pluginObject) {
            // Calling init again re-sends init on the same cached instance rather than fetching a
            // new one.
            _pluginObject.Call("init", appKey, msgHandler, 1);
        } // end if
    }
    /**
	 * 弹出广告
	 */
    public static void showAd(string blockId)
    {
        if (null != _pluginObject) {
            _pluginObject.Call("showAd", blockId);
        } // end if
    }
    /**
	 * 支持多个VIDEO区块ID--->与showVideo配合使用 
	 */

    public static void initVideoBlockIds(string blockIds)
    {
        if (null != _pluginObject) {
            _pluginObject.Call("initVideoBlockIds", blockIds);
        } // end if
    }
    /**
	 * 弹出视频广告
	 */

    public static void showVideo(string blockId)
    {
        if (null != _pluginObject) {
            _pluginObject.Call("showVideo", blockId);
        } // end if
    }
    /**
	 * 视频广告是否准备好了
	 */

    public static bool isVideoBlockIdReady(string blockId)
    {
        if (null != _pluginObject) {
            // False also comes back when init has not obtained an instance, so callers cannot tell
            // that apart from a video not being ready.
            return _pluginObject.Call<bool>("isVideoBlockIdReady", blockId);
        } // end if
        return false;
    }

    public static void onApplicationPause(bool isPause)
    {
        if (null != _pluginObject) {
            _pluginObject.Call("onApplicationPause", isPause);
        } // end if
    }
} // end class
