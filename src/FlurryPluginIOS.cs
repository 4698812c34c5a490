using UnityEngine;

/// <summary>
/// Empty class; it exposes no members to call.
/// </summary>
public class FlurryPluginIOS
{

} // end class
